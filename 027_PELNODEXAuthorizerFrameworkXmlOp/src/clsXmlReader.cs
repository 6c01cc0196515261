/*
 * Loads one XML configuration document into a shared static field and answers lookups against it.
 * loadFile must run first: it replaces the shared document and records any load error in message.
 * Each getter walks the document by tag name or XPath and falls back to a caller-supplied or fixed
 * default when nothing matches. Every getter catches all exceptions, including those from a null
 * document, and returns whatever value or list it held at that point.
 */
using System;
using System.Xml;
using System.Collections;
using System.Net;

namespace PELNODEX.Authorizer.Framework.XmlOperator
{
	public static class clsXmlReader
	{
		/// <summary>
		/// Read by every getter; it stays null until loadFile runs, so earlier calls throw inside
		/// their try and return their defaults.
		/// </summary>
		private static XmlDocument xmlDoc=null;
		/// <summary>
		/// Keeps the text of the last load failure; a later successful load does not clear it.
		/// </summary>
		public static string message=null;
		public static bool loadFile(string filename)
		{
			xmlDoc = new XmlDocument();
			// A null resolver keeps the loader from fetching external DTDs or entities that the
			// file references.
			xmlDoc.XmlResolver = null;
			try
			{
				xmlDoc.Load(filename);
			}
			catch(Exception excpt)
			{
				message=excpt.Message;
				return false;
			}
			return true;
		}
		public static String getResponseDesc(String responseType,String id,String def_value)
		{
			String rValue=def_value;
			try
			{
				// Only the first responsecode element, and its first child named responseType, are
				// searched; the first response whose id attribute equals id wins.
				XmlNodeList nl = xmlDoc.GetElementsByTagName("responsecode");
				XmlNodeList nl1 = ((XmlElement)nl[0]).GetElementsByTagName(responseType);
				XmlNodeList nl2 = ((XmlElement)nl1[0]).GetElementsByTagName("response");
				String dbId;
				foreach(XmlElement d in nl2)
				{
					dbId = d.GetAttribute("id");
					if(dbId == id)
					{
						rValue = d.GetAttribute("value");
						break;
					}
				}
				nl = null;
				nl1 = null;
				nl2 = null;
			}
			catch(Exception){}
			return rValue;
		}
		public static String getParam(String level1,String id,String def_value)
		{
			String rValue=def_value;
			try
			{
				XmlNodeList nl = xmlDoc.GetElementsByTagName(level1);
				XmlNodeList nl1; 
				// Each level1 element overwrites rValue, so the last one wins. If one lacks an id
				// child, nl1[0] is null and InnerText throws, leaving the value from the previous
				// element.
				foreach (XmlElement node in nl)
				{
					nl1 = node.GetElementsByTagName(id);
					rValue = nl1[0].InnerText;
				}
				nl = null;
				// A result that is empty or only whitespace is replaced by the default.
				if(rValue.Trim().Length == 0)
				{
					rValue = def_value;
				}
			}
			catch(Exception){}
			return rValue;
		}
		public static string getSingleParam(string path,string id,string def_value)
		{
			string rValue=def_value;
			try
			{
				// path and id are joined into the XPath without escaping. A missing node yields
				// null, so InnerText throws and the default is returned.
				XmlNode xmlNode = xmlDoc.SelectSingleNode("//configuration//"+path+"//"+id);
				rValue = xmlNode.InnerText;
			}
			catch(Exception){}
			return rValue;
		}
		public static string getDbConnectionParam(string dbconnection,string id,string def_value)
		{
			string rValue=def_value;
			try
			{
				XmlNode xmlNode = xmlDoc.SelectSingleNode("//configuration//database//"+dbconnection+"// "+id);
				rValue = xmlNode.InnerText;
			}
			catch(Exception){}
			return rValue;
		}

		public static string getDbtable(string tableId,string def_value)
		{
			string rValue=def_value;
			try
			{
				XmlNodeList nl = xmlDoc.GetElementsByTagName("database");
				// Only tables elements under the first database element are read; the last one
				// that holds tableId supplies the value.
				XmlNodeList nl1 = ((XmlElement)nl[0]).GetElementsByTagName("tables");
				XmlNodeList nl2;
				foreach(XmlElement d in nl1)
				{
					nl2 = d.GetElementsByTagName(tableId);
					rValue = nl2[0].InnerText;
				}
				if(rValue.Trim().Length == 0)
				{
					rValue = def_value;
				}
				nl = null;
				nl1 = null;
			}
			catch(Exception){}
			return rValue;
		}
		public static ArrayList getIps(string region)
		{
			ArrayList listrValues = new ArrayList();
			try
			{
				XmlNodeList nl = xmlDoc.GetElementsByTagName(region);
				XmlNodeList nl1 = ((XmlElement)nl[0]).GetElementsByTagName("net_end_point");
				string ip,port;
				IPEndPoint iep;
				// Each endpoint needs a parseable ip and port; a bad pair throws, ends the loop
				// and returns the endpoints added so far.
				foreach(XmlElement d in nl1)
				{
					ip = d.GetAttribute("ip");
					port = d.GetAttribute("port");
					iep = new IPEndPoint(IPAddress.Parse(ip),Int32.Parse(port));
					listrValues.Add(iep);
				}
				nl = null;
				nl1 = null;
			}
			catch(Exception){}
			return listrValues;
		}
		/// <summary>
		/// 获取冲正及撤消交易对应的原始交
		/// </summary>
		public static string getVoidProcessingCode(string messageType,string processingCode)
		{
			string rValue="000000";
			try
			{
				XmlNodeList nl = xmlDoc.GetElementsByTagName("transactions");
				XmlNodeList nl1 = ((XmlElement)nl[0]).GetElementsByTagName("transaction");
				string msgType, processCode;
				foreach(XmlElement d in nl1)
				{
					msgType = d.GetAttribute("messagetype");
					processCode = d.GetAttribute("processingcode");
					// Both attributes must match exactly. A matched element without
					// voidprocessingcode yields an empty string, because GetAttribute returns
					// empty for a missing attribute.
					if(messageType == msgType && processingCode == processCode)
					{
						rValue = d.GetAttribute("voidprocessingcode");
						break;
					}
				}
				nl = null;
				nl1 = null;
			}
			catch(Exception){}
			return rValue;
		}
		public static string getTransactionType(string messageType,string processingCode)
		{
			string rValue="S";
			try
			{
				XmlNodeList nl = xmlDoc.GetElementsByTagName("transactions");
				XmlNodeList nl1 = ((XmlElement)nl[0]).GetElementsByTagName("transaction");
				string msgType, processCode;
				foreach(XmlElement d in nl1)
				{
					msgType = d.GetAttribute("messagetype");
					processCode = d.GetAttribute("processingcode");
					if(messageType == msgType && processingCode == processCode)
					{
						rValue = d.GetAttribute("type");
						break;
					}
				}
				nl = null;
				nl1 = null;
			}
			catch(Exception){}
			return rValue;
		}
		public static ArrayList getServices()
		{
			ArrayList listrValues = new ArrayList();
			try
			{
				XmlNodeList nl = xmlDoc.GetElementsByTagName("manager");
				XmlNodeList nl1 = ((XmlElement)nl[0]).GetElementsByTagName("service");
				foreach(XmlElement d in nl1)
				{
					// An element with name "a" and executable "b.exe" adds "a/b.exe"; a missing
					// attribute becomes an empty part.
					listrValues.Add(d.GetAttribute("name")+"/"+d.GetAttribute("executable"));
				}
				nl = null;
				nl1 = null;
			}
			catch(Exception){}
			return listrValues;
		}
	}
}
