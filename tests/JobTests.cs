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
		public void ConfigurationResolvesTheDesignerSettings()
		{
			ResolverManager resolverManager = new ResolverManager();
			DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb.DestinationRuleConfiguration destination = new DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb(new DestinationRuleContext(), resolverManager).Configuration;
			LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b.LineRuleConfiguration line = new LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b(new LineRuleContext(), resolverManager).Configuration;

			Assert.Equal(0, destination.Slots);
			Assert.False(destination.SingleInstance);
			Assert.Equal(0, destination.SetCount);
			Assert.False(destination.DynamicQueues);
			Assert.True(destination.ResolveQueuesToUsers);
			Assert.False(destination.DynamicSlots);
			Assert.IsType<string[]>(destination.SlotInstanceData);
			Assert.Empty(destination.SlotInstanceData);
			Assert.True(line.Rule);
		}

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
