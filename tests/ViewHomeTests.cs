/*
 * Checks the labels and session marks that viewhome_level_detail produces when it is called in
 * process, submitted to the background, and reached over the REST host. A first run for an id
 * answers with the Search entry in Gxdynprop and records the id in the session. A later run for
 * the same id in the same session answers [  ] instead.
 */
namespace GeneXus.Programs.Tests
{
  using System.IO;
  using System.Net;
  using System.ServiceModel.Web;
  using System.Threading;
  using GeneXus.Application;
  using Xunit;
	public class ViewHomeTests
	{
		const string Url = "http://127.0.0.1:18080/rest/ViewHome_Level_Detail" ;
		const string Search = "[ [\"Search\",\"Visible\",\"False\"] ]" ;

		static void AssertLabels( SdtViewHome_Level_DetailSdt sdt, string gxdynprop )
		{
			Assert.Equal( new[] { "Blockchain Certificates", "Registrar", "Consultar", "About", "Partners", gxdynprop },
				new[] { sdt.gxTpr_Title, sdt.gxTpr_Cruises_label, sdt.gxTpr_Flights_label, sdt.gxTpr_Packages_label, sdt.gxTpr_Attractions_label, sdt.gxTpr_Gxdynprop } ) ;
		}

		[Fact]
		public void InProcessKeepsLabelsInTheCallersSession( )
		{
			GxContext context = new GxContext( ) ;
			AssertLabels( new viewhome_level_detail( context ).executeUdp( 42 ), Search ) ;
			// The key pads the id to eight characters: 42 becomes six spaces followed by 42, and 3
			// becomes seven spaces followed by 3.
			Assert.Equal( "true", context.GetSession( ).Get( "gxid_      42" ) ) ;
			AssertLabels( new viewhome_level_detail( context ).executeUdp( 42 ), "[  ]" ) ;
			// Run without the caller's context, the call does not see the caller's session, so the
			// test expects the first-run answer again.
			AssertLabels( new viewhome_level_detail( ).executeUdp( 42 ), Search ) ;
		}

		[Fact]
		public void BackgroundRunStoresLabelsInTheCallersSession( )
		{
			GxContext context = new GxContext( ) ;
			SdtViewHome_Level_DetailSdt result ;
			new viewhome_level_detail( context ).executeSubmit( 3, out result ) ;
			// executeSubmit returns before the pool thread finishes. This line therefore polls for
			// up to ten seconds until the key lands in the caller's session.
			Assert.True( SpinWait.SpinUntil( ( ) => context.GetSession( ).Get( "gxid_       3" ) == "true", 10000 ) ) ;
			AssertLabels( new viewhome_level_detail( context ).executeUdp( 3 ), "[  ]" ) ;
		}

		static string Get( string gxid, string accept = null )
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create( Url + "/?gxid=" + gxid ) ;
			request.Accept = accept ;
			try
			{
				using ( WebResponse response = request.GetResponse( ) )
				{
					return new StreamReader( response.GetResponseStream( ) ).ReadToEnd( ) ;
				}
			}
			catch ( WebException e )
			{
				// Turns an error reply into its status name, such as NotAcceptable for 406.
				return ((HttpWebResponse)e.Response).StatusCode.ToString( ) ;
			}
		}

		[Fact]
		public void HostServesTheRestService( )
		{
			using ( WebServiceHost host = viewhome_level_detail_host.Open( Url ) )
			{
				string first = Get( "42" ) ;
				Assert.Contains( "\"Title\":\"Blockchain Certificates\"", first ) ;
				Assert.Contains( "\"Attractions_label\":\"Partners\"", first ) ;
				Assert.Contains( "Carmine\\/8f199071-ff26-427d-a4c8-3157dc52da3b\"", first ) ;
				Assert.Contains( "\"Gxdynprop\":\"[ [\\\"Search\\\",\\\"Visible\\\",\\\"False\\\"] ]\"", first ) ;
				// The host's session is static for the process, so the second request for 42 gets
				// the repeat answer.
				string again = Get( "42" ) ;
				Assert.Contains( "\"Cruises_label\":\"Registrar\"", again ) ;
				Assert.Contains( "\"Gxdynprop\":\"[  ]\"", again ) ;
				Assert.Equal( "NotAcceptable", Get( "9", "application/xml" ) ) ;
				Assert.Contains( "Search", Get( "9", "text/html, application/json" ) ) ;
				// This reply goes unchecked, but the next assertion expects id 0 to be recorded
				// already, so abc must be read as 0.
				Get( "abc" ) ;
				Assert.Contains( "\"Gxdynprop\":\"[  ]\"", Get( "0" ) ) ;
				Assert.Equal( "InternalServerError", Get( "99999999999" ) ) ;
			}
		}
	}
}
