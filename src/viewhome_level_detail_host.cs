namespace GeneXus.Programs
{
  using System;
  using System.Configuration;
  using System.ServiceModel;
  using System.ServiceModel.Web;
  using System.Threading;
	/// <summary>
	/// Serves viewhome_level_detail_services at the URL of the setting ServiceUrl in App.config,
	/// until the process is stopped.
	/// </summary>
	public static class viewhome_level_detail_host
	{
		public static WebServiceHost Open( string url )
		{
			WebServiceHost host = new WebServiceHost( typeof( viewhome_level_detail_services ), new Uri( url ) ) ;
			// Mono keeps one service instance for all requests unless asked for one per call, so
			// each request gets a context of its own.
			host.Description.Behaviors.Find<ServiceBehaviorAttribute>( ).InstanceContextMode = InstanceContextMode.PerCall ;
			host.Open( ) ;
			return host ;
		}

		public static void Main( )
		{
			string url = ConfigurationManager.AppSettings["ServiceUrl"] ;
			Open( url ) ;
			Console.WriteLine( "Listening on " + url ) ;
			Thread.Sleep( Timeout.Infinite ) ;
		}
	}
}
