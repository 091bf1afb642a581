// Stand-in for the GeneXus .NET runtime, which no package registry here serves. It holds only the
// members that this program calls, written from those calls.
namespace GeneXus.Application
{
	using System.Collections.Concurrent;
	using System.Configuration;

	public interface IGxSession
	{
		string Get( string key ) ;
		void Set( string key, string value ) ;
	}

	/// <summary>
	/// Session values kept in memory; an unknown key reads as "".
	/// </summary>
	public class GxWebSession : IGxSession
	{
		readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>( ) ;

		public string Get( string key )
		{
			string value ;
			return values.TryGetValue( key, out value ) ? value : "" ;
		}

		public void Set( string key, string value )
		{
			values[key] = value ;
		}
	}

	public interface IGxContext
	{
		int Gx_err { get; set; }
		IGxSession GetSession( ) ;
		string GetTheme( ) ;
		string GetImagePath( string imageGuid, string kb, string theme ) ;
		string convertURL( string path ) ;
		void CloseConnections( ) ;
		void SetSubmitInitialConfig( IGxContext caller ) ;
	}

	public class GxContext : IGxContext
	{
		IGxSession session ;

		/// <summary>
		/// A context on the given session, or on a session of its own made on first use.
		/// </summary>
		public GxContext( IGxSession session = null )
		{
			this.session = session ;
		}

		public int Gx_err { get; set; }

		public IGxSession GetSession( )
		{
			return session ?? ( session = new GxWebSession( ) ) ;
		}

		/// <summary>
		/// The theme named by the setting Theme in the program's App.config.
		/// </summary>
		public string GetTheme( )
		{
			return ConfigurationManager.AppSettings["Theme"] ;
		}

		/// <summary>
		/// No image table exists here, so an image's path is its GUID in the theme's resources.
		/// </summary>
		public string GetImagePath( string imageGuid, string kb, string theme )
		{
			return "Resources/" + theme + "/" + imageGuid ;
		}

		public string convertURL( string path )
		{
			return "/" + path ;
		}

		public void CloseConnections( )
		{
			// This program declares no data store, so no connection is ever open.
		}

		/// <summary>
		/// A background run takes its caller's configuration, the session among it.
		/// </summary>
		public void SetSubmitInitialConfig( IGxContext caller )
		{
			session = caller.GetSession( ) ;
		}
	}
}

namespace GeneXus.Data.NTier
{
	using GeneXus.Application;

	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			// This program declares no data store, so there is none to load.
		}
	}
}

namespace GeneXus.Procedure
{
	using System.Threading;
	using GeneXus.Application;

	public abstract class GXProcedure
	{
		protected IGxContext context ;
		public bool IsMain ;

		public abstract void initialize( ) ;

		public abstract void cleanup( ) ;

		/// <summary>
		/// Runs the callback with the state on a pool thread and returns at once.
		/// </summary>
		protected void Submit( WaitCallback callback, object state )
		{
			ThreadPool.QueueUserWorkItem( callback, state ) ;
		}

		/// <summary>
		/// Ends the procedure's run. It holds nothing beyond its context's connections, which
		/// cleanup closes, and the process that called it goes on.
		/// </summary>
		protected void ExitApp( )
		{
		}
	}
}

namespace GeneXus.Utils
{
	using System;
	using System.Globalization;

	public static class StringUtil
	{
		/// <summary>
		/// The value with the given decimals, right-aligned in length characters.
		/// </summary>
		public static string Str( decimal value, int length, int decimals )
		{
			return Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture ).PadLeft( length ) ;
		}

		public static int StrCmp( string a, string b )
		{
			return string.CompareOrdinal( a, b ) ;
		}

		public static string NewLine( )
		{
			return Environment.NewLine ;
		}
	}

	public static class NumberUtil
	{
		/// <summary>
		/// The number the text holds, 0 when it holds none.
		/// </summary>
		public static decimal Val( string text, string decimalPoint )
		{
			decimal value ;
			NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint } ;
			return decimal.TryParse( text, NumberStyles.Number, format, out value ) ? value : 0 ;
		}
	}

	public static class GXUtil
	{
		/// <summary>
		/// Standard error is this platform's event log.
		/// </summary>
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine( source + ": " + e ) ;
		}
	}
}

namespace GeneXus.Http
{
	using System;
	using System.Linq;
	using System.Net;
	using System.ServiceModel.Web;
	using GeneXus.Application;

	/// <summary>
	/// Base of the REST services. Each request gets a new context; all requests of the running
	/// service share one session, as a web server's session state would hold it.
	/// </summary>
	public class GxRestService
	{
		static readonly IGxSession session = new GxWebSession( ) ;
		protected IGxContext context = new GxContext( session ) ;
		protected bool RunAsMain = true ;

		/// <summary>
		/// The service answers JSON alone: a request that accepts neither JSON nor a wildcard is
		/// answered 406 Not Acceptable.
		/// </summary>
		protected bool ProcessHeaders( string name )
		{
			string accept = WebOperationContext.Current.IncomingRequest.Accept ;
			if ( string.IsNullOrEmpty( accept ) || accept.Split( ',' ).Select( t => t.Split( ';' )[0].Trim( ).ToLowerInvariant( ) ).Any( t => t.Contains( "json" ) || t == "*/*" || t == "application/*" ) )
			{
				return true ;
			}
			WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotAcceptable ;
			return false ;
		}

		protected void WebException( Exception e )
		{
			WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.InternalServerError ;
			WebOperationContext.Current.OutgoingResponse.StatusDescription = e.Message ;
		}

		protected void Cleanup( )
		{
			if ( RunAsMain )
			{
				context.CloseConnections( ) ;
			}
		}
	}
}
