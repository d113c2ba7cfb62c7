using System.Collections.Generic;
using ExtenderProject_09055ac528ac452ab30ed23e3a6f8b76;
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
		/// <summary>
		/// Returns the same context it was given, so a caller can assert on either reference.
		/// </summary>
		private DestinationRuleContext RunDestinationRule(DestinationRuleContext context)
		{
			DestinationRule_ea3d63566753465cacd58a680ad4d8fb rule = new DestinationRule_ea3d63566753465cacd58a680ad4d8fb();
			// The wrapper goes into K2 before Run, the order the server uses.
			rule.K2 = new DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb(context, new ResolverManager());
			rule.Run();
			return context;
		}

		[Fact]
		public void LineRuleSetsTheConfiguredRule()
		{
			LineRuleContext context = new LineRuleContext();
			LineRule_1ac3fff3ecf042789daf4b9f6c92df8b rule = new LineRule_1ac3fff3ecf042789daf4b9f6c92df8b();
			rule.K2 = new LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b(context, new ResolverManager());
			// Checked first so the later assertion shows that Run turned the default false into
			// true.
			Assert.False(context.LineRule);

			rule.Run();

			Assert.True(context.LineRule);
		}

		[Fact]
		public void DestinationRuleSetsConfiguredSlotsOnASlotInstance()
		{
			DestinationRuleContext context = new DestinationRuleContext();
			context.ActivityInstance.SlotInstance = true;
			context.Slots = 3;
			context.SlotInstanceData = new string[] { "a", "b" };

			this.RunDestinationRule(context);

			// The starting 3 and ["a", "b"] are expected to give way to the configured 0 and an
			// empty list, the values the configuration test asserts.
			Assert.Equal(0, context.Slots);
			Assert.Empty(context.SlotInstanceData);
		}

		[Fact]
		public void DestinationRuleKeepsDestinationsOfAnOrdinaryActivity()
		{
			DestinationRuleContext context = new DestinationRuleContext();
			context.Destinations.Add(DestinationType.User, "alice");
			context.Destinations.Add(DestinationType.Worklist, "queue");

			this.RunDestinationRule(context);

			// Destinations is a list, so this comparison also checks that the pairs keep the order
			// in which they were added.
			Assert.Equal(new KeyValuePair<DestinationType, string>[]
			{
				new KeyValuePair<DestinationType, string>(DestinationType.User, "alice"),
				new KeyValuePair<DestinationType, string>(DestinationType.Worklist, "queue")
			}, context.Destinations);
		}

		[Fact]
		public void ConfigurationResolvesTheDesignerSettings()
		{
			ResolverManager resolverManager = new ResolverManager();
			// A fresh context is enough here, since only the Configuration resolved through the
			// resolver manager is read.
			DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb.DestinationRuleConfiguration destination = new DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb(new DestinationRuleContext(), resolverManager).Configuration;
			LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b.LineRuleConfiguration line = new LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b(new LineRuleContext(), resolverManager).Configuration;

			Assert.Equal(0, destination.Slots);
			Assert.False(destination.SingleInstance);
			Assert.Equal(0, destination.SetCount);
			Assert.False(destination.DynamicQueues);
			Assert.True(destination.ResolveQueuesToUsers);
			Assert.False(destination.DynamicSlots);
			// ResolverManager returns a string[] only from its list branch, here with no parts.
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

			// The stub context records each name in call order, so one call gives a one-element
			// list.
			Assert.Equal(new string[] { "Approve" }, context.GotoActivities);
			Assert.Equal(new string[] { "Review" }, context.ExpiredActivities);
		}
	}
}
