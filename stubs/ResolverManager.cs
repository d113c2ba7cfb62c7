// Stand-in for the workflow server's resolver manager, which can't be had here. It resolves a
// designer setting from its resolver XML, as the Configuration classes hand it in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace SourceCode.Framework.Data
{
	public class ResolverManager
	{
		/// <summary>
		/// Resolves one Resolver element to a value of its valueType. Its text is a literal value or,
		/// escaped, a ContextData element whose parts each hold another Resolver element; the parts'
		/// values are joined, or returned as a string[] when the resolver is a list.
		/// </summary>
		public object GetValue(string resolverXml)
		{
			XElement resolver = XElement.Parse(resolverXml);
			Type valueType = Type.GetType((string)resolver.Attribute("valueType"), true);
			string text = resolver.Value;
			if (text.StartsWith("<ContextData"))
			{
				List<string> parts = new List<string>();
				foreach (XElement part in XElement.Parse(text).Elements("ContextDataPart"))
					parts.Add(Convert.ToString(this.GetValue(part.Value), CultureInfo.InvariantCulture));
				if ((string)resolver.Attribute("isList") == "True")
					return parts.ToArray();
				text = string.Concat(parts);
			}
			if (text.Length == 0 && valueType.IsValueType)
				return Activator.CreateInstance(valueType);
			return Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture);
		}
	}
}
