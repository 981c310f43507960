/*
 * Provides exceptions for a failed C++ module load and a registry of handlers to run when the
 * application domain unloads or the process exits. ModuleLoadExceptionHandlerException carries a
 * second, nested exception next to the primary inner one, keeps it through serialization, and
 * prints both in one report. ModuleUninitializer is a single static Stack of EventHandler
 * delegates; AddHandler pushes under a shared static lock, and SingletonDomainUnload runs the
 * pushed handlers under the same lock when either event fires.
 */
using System;
using System.Collections;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace b
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		/// <summary>
		/// Message text for the case where a second exception happens after the one that made the
		/// module fail to load.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException( SerializationInfo info, StreamingContext context )
		 : base( info, context )
		{
		}

		public ModuleLoadException( string message, Exception innerException )
		 : base( message, innerException )
		{
		}

		public ModuleLoadException( string message )
		 : base( message )
		{
		}
	} // class
} // namespace

namespace b
{
	[Serializable]
	internal class ModuleLoadExceptionHandlerException : global::b.ModuleLoadException
	{
		/// <summary>
		/// Placeholders: {0} exception type, {1} message, {2} primary (inner) exception, {3} nested
		/// exception; ToString passes the same text as a literal.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
		private Exception m_nestedException;

		protected ModuleLoadExceptionHandlerException( SerializationInfo info, StreamingContext context )
		 : base( info, context )
		{
			Type typeFromHandle = typeof( Exception );
			string name = "NestedException";
			// Reads the value that GetObjectData stores under "NestedException"; both sides must
			// use the same name and type.
			this.NestedException = (Exception)info.GetValue( name, typeFromHandle );
		}

		public ModuleLoadExceptionHandlerException( string message, Exception innerException, Exception nestedException )
		 : base( message, innerException )
		{
			this.NestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return this.m_nestedException;
			}
			set
			{
				this.m_nestedException = value;
			}
		}

		/// <summary>
		/// Each missing part becomes an empty string, so a null inner exception, nested exception
		/// or message never reaches string.Format as null.
		/// </summary>
		public override string ToString()
		{
			string text;
			if ( base.InnerException != null )
			{
				text = base.InnerException.ToString();
			}
			else
			{
				text = string.Empty;
			}
			string text2;
			if ( this.NestedException != null )
			{
				text2 = this.NestedException.ToString();
			}
			else
			{
				text2 = string.Empty;
			}
			object[] args = new object[]
			{
				base.GetType(),
				(base.Message ?? string.Empty),
				(text == null) ? string.Empty : text,
				(text2 == null) ? string.Empty : text2
			};
			return string.Format( "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", args );
		}

		[SecurityCritical]
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// Base data is stored first, then the nested exception under the name the
			// serialization constructor reads back.
			base.GetObjectData( info, context );
			Type typeFromHandle = typeof( Exception );
			Exception value = this.NestedException;
			info.AddValue( "NestedException", value, typeFromHandle );
		}
	} // class
} // namespace

namespace b
{
	internal class ModuleUninitializer : Stack
	{
		/// <summary>
		/// Shared by AddHandler and SingletonDomainUnload, so a handler cannot be pushed while the
		/// stored handlers are being run.
		/// </summary>
		private static object @lock = new object();

		/// <summary>
		/// The only instance; the constructor is private, so handlers are registered through this
		/// field.
		/// </summary>
		internal static global::b.ModuleUninitializer _ModuleUninitializer = new global::b.ModuleUninitializer();

		[SecuritySafeCritical]
		internal void AddHandler( EventHandler handler )
		{
			bool flag = false;
			try
			{
				// Taking the lock inside an empty try's finally block means it cannot be
				// interrupted between acquisition and setting the flag, and the flag tells the
				// outer finally whether Exit is needed.
				RuntimeHelpers.PrepareConstrainedRegions();
				try
				{
				}
				finally
				{
					Monitor.Enter( global::b.ModuleUninitializer.@lock, ref flag );
				}
				// The handler is prepared when registered, so it does not need preparing during
				// unload.
				RuntimeHelpers.PrepareDelegate( handler );
				// Stack order: the handler added last runs first.
				base.Push( handler );
			}
			finally
			{
				if ( flag )
				{
					Monitor.Exit( global::b.ModuleUninitializer.@lock );
				}
			}
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			// One delegate is attached to both DomainUnload and ProcessExit, so either event runs
			// the stored handlers.
			EventHandler value = new EventHandler( this.SingletonDomainUnload );
			AppDomain.CurrentDomain.DomainUnload += value;
			AppDomain.CurrentDomain.ProcessExit += value;
		}

		[PrePrepareMethod]
		[SecurityCritical]
		private void SingletonDomainUnload( object source, EventArgs arguments )
		{
			bool lockTaken = false;
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				try
				{
				}
				finally
				{
					Monitor.Enter( global::b.ModuleUninitializer.@lock, ref lockTaken );
				}
				// A Stack enumerates from the top, so handlers run in reverse order of
				// registration; an exception in one handler stops the rest, and the lock is still
				// released by the finally below.
				IEnumerator enumerator = this.GetEnumerator();
				try
				{
					while ( enumerator.MoveNext() )
					{
						EventHandler eventHandler = (EventHandler)enumerator.Current;
						eventHandler( source, arguments );
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if ( disposable != null )
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				if ( lockTaken )
				{
					Monitor.Exit( global::b.ModuleUninitializer.@lock );
				}
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
		}
	} // class
} // namespace

#pragma warning restore 1591
