using Project_09055ac528ac452ab30ed23e3a6f8b76;
using SourceCode.Framework.Data;
using SourceCode.KO;
using Xunit;

namespace Tests
{
	/// <summary>
	/// One test a job of ../shared/JOBS.md, with the rules and wrappers joined as the server joins them.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void EventItemContextHandsActivityNamesToTheServer()
		{
			ServerEventContext context = new ServerEventContext();
			EventItemContext_6fdad68802a6419c82d99037215bb9d8 item = new EventItemContext_6fdad68802a6419c82d99037215bb9d8(context, new ResolverManager());

			item.GotoActivity("Approve");
			item.ExpireActivity("Review");

			Assert.Equal(new string[] { "Approve" }, context.GotoActivities);
			Assert.Equal(new string[] { "Review" }, context.ExpiredActivities);
		}
	}
}
