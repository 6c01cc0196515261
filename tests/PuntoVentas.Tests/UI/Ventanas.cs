using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace PuntoVentas.Tests.UI
{
    /// <summary>
    /// Drives modal windows as a user would: a timer on the UI thread waits for a window, then
    /// acts on it (clicks a button by its text, fills fields).
    /// </summary>
    static class Ventanas
    {
        /// <summary>
        /// Runs a test that makes windows on the one thread all such tests share. Mono's
        /// WindowsFormsSynchronizationContext posts every await's continuation to a control made
        /// on the first thread that used it, so the async loads of windows made on a later thread
        /// never finish.
        /// </summary>
        public static void EnHiloUI(Action prueba)
        {
            Exception error = null;
            using (var fin = new System.Threading.ManualResetEventSlim())
            {
                Cola.Add(() =>
                {
                    try { prueba(); } catch (Exception e) { error = e; }
                    // A window a test waited for and never saw is not answered in a later test.
                    finally { foreach (var t in Esperas) t.Dispose(); Esperas.Clear(); fin.Set(); }
                });
                fin.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static readonly BlockingCollection<Action> Cola = IniciarHiloUI();

        /// <summary>The timers that wait for windows during the running test.</summary>
        internal static readonly System.Collections.Generic.List<Timer> Esperas = new System.Collections.Generic.List<Timer>();

        static BlockingCollection<Action> IniciarHiloUI()
        {
            var cola = new BlockingCollection<Action>();
            var hilo = new System.Threading.Thread(() => { foreach (var accion in cola.GetConsumingEnumerable()) accion(); }) { IsBackground = true };
            hilo.SetApartmentState(System.Threading.ApartmentState.STA);
            hilo.Start();
            return cola;
        }

        public static void AlAbrirse<T>(Action<T> accion, int limiteMs = 20000) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            Esperas.Add(timer);
            var inicio = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null && (DateTime.Now - inicio).TotalMilliseconds < limiteMs) return;
                timer.Stop();
                timer.Dispose();
                if (form != null) accion(form);
            };
            timer.Start();
        }

        public static Control Buscar(Control raiz, Func<Control, bool> criterio)
        {
            foreach (Control c in raiz.Controls)
            {
                if (criterio(c)) return c;
                var hallado = Buscar(c, criterio);
                if (hallado != null) return hallado;
            }
            return null;
        }

        /// <summary>Clicks the button with that text, or with that name.</summary>
        public static void Pulsar(Form form, string texto)
        {
            ((Button)Buscar(form, c => c is Button && (c.Text.Replace("&", "") == texto || c.Name == texto))).PerformClick();
        }
    }
}
