/*
 * Wraps three kinds of server-side context objects (destination rule, event item, line rule) so
 * that each is paired with a ResolverManager. Most properties forward reads, and where present
 * writes, straight to the wrapped server context, so nothing is stored locally. Each wrapper owns
 * one nested configuration object that keeps a back-reference to its wrapper. That object reads
 * its settings on demand by passing a fixed resolver descriptor string to the wrapper's
 * ResolverManager. Only the two-argument constructors wire the server context, manager and
 * configuration together; every member here depends on that.
 */
using System;
using SourceCode.Framework.Data;

namespace Project_09055ac528ac452ab30ed23e3a6f8b76 
{
	#region DestinationRuleContext

	/// <summary>
	/// Adapts a destination-rule server context, exposing its slot, queue and destination settings
	/// alongside configured values that are resolved through the manager.
	/// </summary>
	public class DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb
	{
		/// <summary>
		/// The wrapped server context; all forwarding properties read or write through it. It is
		/// set only by the two-argument constructor.
		/// </summary>
		private SourceCode.KO.DestinationRuleContext _context;
		/// <summary>
		/// Shared with the nested configuration, which reaches it through the ResolverManager
		/// property rather than holding its own copy.
		/// </summary>
		private SourceCode.Framework.Data.ResolverManager _resolverManager;
		/// <summary>
		/// Created once per wrapper, so Configuration returns the same instance on every call.
		/// </summary>
		private DestinationRuleConfiguration _config;

		public DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb(SourceCode.KO.DestinationRuleContext context, SourceCode.Framework.Data.ResolverManager resolverManager)
		{
			_context = context;
			_resolverManager = resolverManager;
			// Passing this lets the configuration reach the manager lazily through the
			// ResolverManager property. Nothing is resolved at construction time.
			_config = new DestinationRuleConfiguration(this);
		}

		/// <summary>
		/// Leaves every field null; on an instance built this way, any property that reads the
		/// server context, and any setting of Configuration, throws NullReferenceException.
		/// </summary>
		public DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb()
		{
		}

		public SourceCode.KO.ProcessInstance ProcessInstance
		{
			get { return _context.ProcessInstance; }
		}

		public SourceCode.KO.StringTable StringTable
		{
			get { return _context.StringTable; }
		}

		public SourceCode.Framework.Data.ResolverManager ResolverManager
		{
			get { return _resolverManager; }
		}

		public SourceCode.KO.ActivityInstance ActivityInstance
		{
			get { return _context.ActivityInstance; }
		}

		public int Slots
		{
			get { return _context.Slots; }
			// Setters write through to the server context with no local copy, so a later get
			// returns whatever the server context now holds.
			set { _context.Slots = value; }
		}

		public string[] SlotInstanceData
		{
			get { return _context.SlotInstanceData; }
			set { _context.SlotInstanceData = value; }
		}

		public bool DynamicQueues
		{
			get { return _context.DynamicQueues; }
			set { _context.DynamicQueues = value; }
		}

		public bool SingleInstance
		{
			get { return _context.SingleInstance; }
			set { _context.SingleInstance = value; }
		}

		public SourceCode.KO.Destinations Destinations
		{
			get { return _context.Destinations; }
			set { _context.Destinations = value; }
		}

		public bool ResolveQueuesToUsers
		{
			get { return _context.ResolveQueuesToUsers; }
			set { _context.ResolveQueuesToUsers = value; }
		}

		/// <summary>
		/// Is null on an instance built with the parameterless constructor, because only the other
		/// constructor creates it.
		/// </summary>
		public DestinationRuleConfiguration Configuration
		{
			get { return _config; }
		}

		/// <summary>
		/// Returns the wrapped object itself, for members this wrapper does not forward. It is null
		/// after the parameterless constructor.
		/// </summary>
		public SourceCode.KO.DestinationRuleContext GetServerContext()
		{
			return _context;
		}


		/// <summary>
		/// Exposes read-only settings, each resolved afresh on every access from its descriptor
		/// string; no value is cached between reads.
		/// </summary>
		public class DestinationRuleConfiguration
		{
			/// <summary>
			/// The outer wrapper rather than the server context; every read goes through its
			/// ResolverManager property.
			/// </summary>
			DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb _context;

			internal DestinationRuleConfiguration(DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb context)
			{
				_context = context;
			}

			/// <summary>
			/// Slots
			/// </summary>
			public int Slots
			{
				get
				{
					// The boxed result of GetValue is unboxed by the cast. A null result throws
					// NullReferenceException, and a value of another type throws
					// InvalidCastException. The same holds for every int and bool setting below.
					return (int)_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.Int32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True"">&lt;ContextData&gt;&lt;ContextDataPart&gt;&amp;lt;Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.String, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True""&amp;gt;&amp;amp;lt;ContextData /&amp;amp;gt;&amp;lt;/Resolver&amp;gt;&lt;/ContextDataPart&gt;&lt;/ContextData&gt;</Resolver>");
				}
			}

			/// <summary>
			/// Single Instance
			/// </summary>
			public bool SingleInstance
			{
				get
				{
					return (bool)_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True"">&lt;ContextData&gt;&lt;ContextDataPart&gt;&amp;lt;Resolver id=""103F7A63-4B27-4e64-8283-630D4D352EEE"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True""&amp;gt;False&amp;lt;/Resolver&amp;gt;&lt;/ContextDataPart&gt;&lt;/ContextData&gt;</Resolver>");
				}
			}

			/// <summary>
			/// Set Count
			/// </summary>
			public int SetCount
			{
				get
				{
					return (int)_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.Int32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True"">&lt;ContextData&gt;&lt;ContextDataPart&gt;&amp;lt;Resolver id=""103F7A63-4B27-4e64-8283-630D4D352EEE"" valueType=""System.Int32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True""&amp;gt;0&amp;lt;/Resolver&amp;gt;&lt;/ContextDataPart&gt;&lt;/ContextData&gt;</Resolver>");
				}
			}

			/// <summary>
			/// Dynamic Queues
			/// </summary>
			public bool DynamicQueues
			{
				get
				{
					return (bool)_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True"">&lt;ContextData&gt;&lt;ContextDataPart&gt;&amp;lt;Resolver id=""103F7A63-4B27-4e64-8283-630D4D352EEE"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True""&amp;gt;False&amp;lt;/Resolver&amp;gt;&lt;/ContextDataPart&gt;&lt;/ContextData&gt;</Resolver>");
				}
			}

			/// <summary>
			/// Resolve Queues To Users
			/// </summary>
			public bool ResolveQueuesToUsers
			{
				get
				{
					return (bool)_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True"">&lt;ContextData&gt;&lt;ContextDataPart&gt;&amp;lt;Resolver id=""103F7A63-4B27-4e64-8283-630D4D352EEE"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True""&amp;gt;True&amp;lt;/Resolver&amp;gt;&lt;/ContextDataPart&gt;&lt;/ContextData&gt;</Resolver>");
				}
			}

			/// <summary>
			/// Dynamic Slots
			/// </summary>
			public bool DynamicSlots
			{
				get
				{
					return (bool)_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True"">&lt;ContextData&gt;&lt;ContextDataPart&gt;&amp;lt;Resolver id=""103F7A63-4B27-4e64-8283-630D4D352EEE"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True""&amp;gt;False&amp;lt;/Resolver&amp;gt;&lt;/ContextDataPart&gt;&lt;/ContextData&gt;</Resolver>");
				}
			}

			/// <summary>
			/// Slot Instance Data
			/// </summary>
			public string[] SlotInstanceData
			{
				get
				{
					// Unlike the int and bool settings, a cast of a null result to string[] yields
					// null instead of throwing, so callers must handle a null array.
					return (string[])_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.String, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" isList=""True"" listType=""SingleDimensional"" canRead=""True"" canWrite=""True"">&lt;ContextData /&gt;</Resolver>");
				}
			}

		}
	}

	#endregion

	#region EventItemContext

	/// <summary>
	/// Adapts a server event context, exposing event and destination details and forwarding
	/// activity navigation calls to the server.
	/// </summary>
	public class EventItemContext_6fdad68802a6419c82d99037215bb9d8
	{
		private SourceCode.KO.ServerEventContext _context;
		private SourceCode.Framework.Data.ResolverManager _resolverManager;
		private EventItemConfiguration _config;

		public EventItemContext_6fdad68802a6419c82d99037215bb9d8(SourceCode.KO.ServerEventContext context, SourceCode.Framework.Data.ResolverManager resolverManager)
		{
			_context = context;
			_resolverManager = resolverManager;
			// The configuration is built the same way as in the destination-rule wrapper, holding
			// this wrapper as its back-reference.
			_config = new EventItemConfiguration(this);
		}

		/// <summary>
		/// Leaves the server context null; every property that reads it, and GotoActivity or
		/// ExpireActivity, then throws NullReferenceException.
		/// </summary>
		public EventItemContext_6fdad68802a6419c82d99037215bb9d8()
		{
		}

		public SourceCode.KO.ProcessInstance ProcessInstance
		{
			get { return _context.ProcessInstance; }
		}

		public SourceCode.KO.StringTable StringTable
		{
			get { return _context.StringTable; }
		}

		public SourceCode.Framework.Data.ResolverManager ResolverManager
		{
			get { return _resolverManager; }
		}

		public string SerialNumber
		{
			get { return _context.SerialNumber; }
		}

		public SourceCode.KO.ActivityInstanceDestination ActivityInstanceDestination
		{
			get { return _context.ActivityInstanceDestination; }
		}

		/// <summary>
		/// Synchronous and VerifyCredentials both write through to the server context, so changes
		/// take effect on that object immediately.
		/// </summary>
		public bool Synchronous
		{
			get { return _context.Synchronous; }
			set { _context.Synchronous = value; }
		}

		public bool VerifyCredentials
		{
			get { return _context.VerifyCredentials; }
			set { _context.VerifyCredentials = value; }
		}

		public SourceCode.KO.Event Event
		{
			get { return _context.Event; }
		}

		public EventItemConfiguration Configuration
		{
			get { return _config; }
		}

		public SourceCode.KO.ServerEventContext GetServerContext()
		{
			return _context;
		}


		/// <summary>
		/// Passes the name on unchanged. Any check that the name exists is left to the server
		/// context.
		/// </summary>
		public void GotoActivity(string name)
		{
			_context.GotoActivity(name);
		}

		/// <summary>
		/// Like GotoActivity, this only forwards the call, and it throws NullReferenceException if
		/// no server context was supplied.
		/// </summary>
		public void ExpireActivity(string name)
		{
			_context.ExpireActivity(name);
		}

		/// <summary>
		/// Keeps the back-reference like the other configurations but defines no settings, so it
		/// offers nothing beyond its existence.
		/// </summary>
		public class EventItemConfiguration
		{
			EventItemContext_6fdad68802a6419c82d99037215bb9d8 _context;

			internal EventItemConfiguration(EventItemContext_6fdad68802a6419c82d99037215bb9d8 context)
			{
				_context = context;
			}

		}
	}

	#endregion

	#region LineRuleContext

	/// <summary>
	/// Adapts a line-rule server context. The LineRule flag is forwarded both ways, and the
	/// configured rule value is resolved through the manager.
	/// </summary>
	public class LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b
	{
		private SourceCode.KO.LineRuleContext _context;
		private SourceCode.Framework.Data.ResolverManager _resolverManager;
		private LineRuleConfiguration _config;

		public LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b(SourceCode.KO.LineRuleContext context, SourceCode.Framework.Data.ResolverManager resolverManager)
		{
			_context = context;
			_resolverManager = resolverManager;
			_config = new LineRuleConfiguration(this);
		}

		/// <summary>
		/// Leaves every field null, so Configuration returns null and any property reading the
		/// server context throws NullReferenceException.
		/// </summary>
		public LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b()
		{
		}

		public SourceCode.KO.ProcessInstance ProcessInstance
		{
			get { return _context.ProcessInstance; }
		}

		public SourceCode.KO.StringTable StringTable
		{
			get { return _context.StringTable; }
		}

		public SourceCode.Framework.Data.ResolverManager ResolverManager
		{
			get { return _resolverManager; }
		}

		/// <summary>
		/// The value set here is written to the server context. It is separate from
		/// Configuration.Rule, which is resolved from its descriptor and never writes back.
		/// </summary>
		public bool LineRule
		{
			get { return _context.LineRule; }
			set { _context.LineRule = value; }
		}

		public SourceCode.KO.LineInstance LineInstance
		{
			get { return _context.LineInstance; }
		}

		public LineRuleConfiguration Configuration
		{
			get { return _config; }
		}

		public SourceCode.KO.LineRuleContext GetServerContext()
		{
			return _context;
		}


		/// <summary>
		/// Holds one setting, Rule, read on demand through the outer wrapper's ResolverManager.
		/// </summary>
		public class LineRuleConfiguration
		{
			LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b _context;

			internal LineRuleConfiguration(LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b context)
			{
				_context = context;
			}

			public bool Rule
			{
				get
				{
					// Is unboxed the same way as the destination-rule settings. A null result
					// throws NullReferenceException, and a non-Boolean result throws
					// InvalidCastException.
					return (bool)_context.ResolverManager.GetValue(@"<Resolver id=""106C5886-18B1-4c09-BEB3-6F7342669D18"" valueType=""System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True"">&lt;ContextData&gt;&lt;ContextDataPart&gt;&amp;lt;Resolver id=""103F7A63-4B27-4e64-8283-630D4D352EEE"" valueType=""System.String, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"" canRead=""True"" canWrite=""True""&amp;gt;true&amp;lt;/Resolver&amp;gt;&lt;/ContextDataPart&gt;&lt;/ContextData&gt;</Resolver>");
				}
			}

		}
	}

	#endregion

}
