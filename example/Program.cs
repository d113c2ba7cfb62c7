// Does the workflow server's part: builds the server contexts and their wrappers, hands each
// wrapper to its rule, runs both rules and prints what the server contexts hold afterwards.
// Run with "slot" as the first argument for a slot instance, without it for an ordinary activity.
using System;
using System.Collections.Generic;
using ExtenderProject_09055ac528ac452ab30ed23e3a6f8b76;
using Project_09055ac528ac452ab30ed23e3a6f8b76;
using SourceCode.Framework.Data;
using SourceCode.KO;

namespace Example
{
	public class Program
	{
		public static void Main(string[] args)
		{
			ResolverManager resolverManager = new ResolverManager();

			LineRuleContext lineContext = new LineRuleContext();
			LineRule_1ac3fff3ecf042789daf4b9f6c92df8b lineRule = new LineRule_1ac3fff3ecf042789daf4b9f6c92df8b();
			lineRule.K2 = new LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b(lineContext, resolverManager);

			DestinationRuleContext destinationContext = new DestinationRuleContext();
			destinationContext.ActivityInstance.SlotInstance = args.Length > 0 && args[0] == "slot";
			DestinationRule_ea3d63566753465cacd58a680ad4d8fb destinationRule = new DestinationRule_ea3d63566753465cacd58a680ad4d8fb();
			destinationRule.K2 = new DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb(destinationContext, resolverManager);

			lineRule.Run();
			destinationRule.Run();

			Console.WriteLine("Line rule: " + lineContext.LineRule);
			Console.WriteLine("Slot instance: " + destinationContext.ActivityInstance.SlotInstance);
			Console.WriteLine("Slots: " + destinationContext.Slots);
			if (destinationContext.SlotInstanceData == null)
				Console.WriteLine("Slot data: none set");
			else
				Console.WriteLine("Slot data: [" + string.Join(", ", destinationContext.SlotInstanceData) + "]");
			if (destinationContext.Destinations.Count == 0)
				Console.WriteLine("Destinations: none");
			foreach (KeyValuePair<DestinationType, string> destination in destinationContext.Destinations)
				Console.WriteLine("Destination: " + destination.Key + " " + destination.Value);
		}
	}
}
