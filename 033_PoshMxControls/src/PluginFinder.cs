using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace Posh.Mx.Controls
{
	public class PluginFinder
	{
		public enum PluginContext
		{
			None,
			CurrentAssembly,
			AssemblyDirectory
		}

		internal IList<Assembly> _localAssemblies;

		/// <summary>
		/// Returns a PluginFinder instance.
		/// </summary>
		/// <param name="context">Instruction for this object to load local dlls for loading.</param>
		public PluginFinder(PluginContext context)
		{
			switch (context)
			{
				case PluginContext.CurrentAssembly:
					// CurrentAssembly searches only the assembly running this code.
					_localAssemblies = new List<Assembly>() { Assembly.GetExecutingAssembly() };
					break;

				case PluginContext.AssemblyDirectory:
					// AssemblyDirectory lists every dll next to this assembly, including itself.
					_localAssemblies = FindLocalAssemblies(Assembly.GetExecutingAssembly());
					break;

				default:
					_localAssemblies = new List<Assembly>();
					break;
			}
		}

		/// <summary>
		/// Create a list of valid assemblies.
		/// </summary>
		/// <param name="pluginPath">The full path and filename of the file.</param>
		/// <returns>IList of Assemblies.</returns>
		internal IList<Assembly> FindAssemblies(Uri pluginPath)
		{
			IList<Assembly> assemblies = new List<Assembly>();
			// Only the top folder is searched; subfolders are skipped.
			foreach (var dllFile in Directory.GetFiles(pluginPath.LocalPath, "*.dll"))
			{
				try
				{
					// Load the file into the local context by reflection
					Assembly asm = Assembly.ReflectionOnlyLoadFrom(dllFile);
					// Files that are not loadable .NET assemblies are skipped silently by the
					// catches below.
					assemblies.Add(asm);
				}
				catch (BadImageFormatException)
				{
				}
				catch (System.IO.FileLoadException)
				{
				}
				catch (System.IO.FileNotFoundException)
				{
				}
			}
			return assemblies;
		}

		internal IList<Assembly> FindLocalAssemblies(Assembly localAssembly)
		{
			string exdir = Path.GetDirectoryName(localAssembly.Location);
			return FindAssemblies(new Uri(exdir));
		}

		/// <summary>
		/// Retrieves all assemblies matching a given interface type.
		/// </summary>
		/// <typeparam name="T">Type of Assembly to Return.</typeparam>
		/// <returns>List of AssemblyInfos.</returns>
		public IList<T> GetInterfaceImplementations<T>() where T : class
		{
            return GetInterfaceImplementations<T>(null, null);
		}

        /// <summary>
        /// Retrieves all assemblies matching a given interface type.
        /// </summary>
        /// <typeparam name="T">Type of Assembly to Return.</typeparam>
        /// <param name="asmPred">Predicate for filtering allowed assemblies to be loaded.</param>
        /// <param name="typePred">Predicate for filtering allowed types to be loaded.</param>
        /// <returns>List of AssemblyInfos.</returns>
        public IList<T> GetInterfaceImplementations<T>(Predicate<Assembly> asmPred, Predicate<Type> typePred) where T : class
        {
            IList<T> plugins = new List<T>();
            // Iterates over a copy because RealizeAssembly replaces entries in _localAssemblies
            // during the loop.
            List<Assembly> loaded = new List<Assembly>(_localAssemblies);
            foreach (Assembly asm in loaded)
            {
                if (asmPred == null || asmPred(asm))
                {
                    foreach (Type type in GetTypesImplementing(typeof(T), asm))
                    {
                        if (typePred == null || typePred(type))
                        {
                            // Types with no public parameterless constructor give null and are
                            // left out.
                            T instantiated = Instantiate(type) as T;
                            if (instantiated != null)
                            {
                                plugins.Add(instantiated);
                            }
                        }
                    }
                }
            }
            return plugins;
        }

		internal IList<Type> GetTypesImplementing(Type parent, Assembly asm)
		{
			IList<Type> types = new List<Type>();
			// Reflection-only assemblies are fully loaded first so their types can be
			// instantiated.
			RealizeAssembly(ref asm);

			Type[] asmTypes = asm.GetTypes();

			foreach (Type asmType in asmTypes)
			{
				if (HasInterface(parent, asmType))
				{
					types.Add(asmType);
				}
			}
			return types;
		}

		internal bool HasInterface(Type expectedInterface, Type type)
		{
			if (type.IsClass)
			{
				Type[] interfaceTypes = type.GetInterfaces();

				foreach (Type iType in interfaceTypes)
				{
					// Only directly declared or inherited interfaces match; abstract classes pass
					// this check as well.
					if (iType.Equals(expectedInterface))
						return true;
				}
			}
			return false;
		}

		internal object Instantiate(Type instantiationType)
		{
			ConstructorInfo ctor = instantiationType.GetConstructor(new Type[0]);
			object obj = null;

			if (ctor != null)
			{
				obj = Activator.CreateInstance(instantiationType);
			}

			return obj;
		}

		/// <summary>
		/// Loads additional assemblies from a target directory and adds them to the official library.
		/// </summary>
		public void LoadAdditionalAssemblies(Uri targetDir)
		{
			IList<Assembly> assemblyCollection = FindAssemblies(targetDir);
			foreach (Assembly asm in assemblyCollection)
			{
				// Assemblies are compared by file location, so one already fully loaded matches
				// its reflection-only copy.
				if (!ContainsLocation(asm))
				{
					_localAssemblies.Add(asm);
				}
			}
		}

		private bool ContainsLocation(Assembly asm)
		{
			foreach (Assembly known in _localAssemblies)
			{
				if (string.Equals(known.Location, asm.Location, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		internal void RealizeAssembly(ref Assembly asm)
		{
			// Reflection-loaded assemblies can only do a limited amount of duties, thus, we'll
			// check to make sure it is fully accessible and if not, do a full load.
			if (asm.ReflectionOnly)
			{
				// The list entry is swapped only if the reflection-only copy was still in it.
				Assembly full = Assembly.LoadFrom(asm.Location);
				if (_localAssemblies.Remove(asm))
				{
					_localAssemblies.Add(full);
				}
				asm = full;
			}
		}
	}
}
