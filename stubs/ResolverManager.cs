// Stand-in for the workflow server's resolver manager, which can't be had here. It resolves a
// designer setting from its resolver XML, as the Configuration classes hand it in.
using System;

namespace SourceCode.Framework.Data
{
	public class ResolverManager
	{
		public object GetValue(string resolverXml)
		{
			throw new NotImplementedException();
		}
	}
}
