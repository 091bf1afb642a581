/*
 * Builds the data for a home screen view, filling a SdtViewHome_Level_DetailSdt with a title, four
 * menu labels, themed image URLs and a list of dynamic properties. Values are kept per gxid in the
 * web session: the first run for an id stores its labels and a marker, and later runs read them
 * back. The REST service class turns the query string into an int, runs the procedure on the
 * service's own context and wraps the result for JSON. initialize must run before executePrivate,
 * because it opens the session and sets the defaults that executePrivate reads.
 */
namespace GeneXus.Programs
{
  using System;
  using System.ServiceModel;
  using GeneXus.Application;
  using GeneXus.Data.NTier;
  using GeneXus.Http;
  using GeneXus.Procedure;
  using GeneXus.Utils;
	public class viewhome_level_detail : GXProcedure
	{
		/// <summary>
		/// Makes its own context and loads the data stores, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public viewhome_level_detail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public viewhome_level_detail( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		/// <summary>
		/// initialize replaces the Sdt made just before it, so the object handed back is the one
		/// initialize created and executePrivate filled.
		/// </summary>
		public void execute( int aP0_gxid ,
		                     out SdtViewHome_Level_DetailSdt aP1_GXM1ViewHome_Level_DetailSdt )
		{
			this.AV22gxid = aP0_gxid;
			this.AV26GXM1ViewHome_Level_DetailSdt = new SdtViewHome_Level_DetailSdt(context) ;
			initialize();
			executePrivate();
			aP1_GXM1ViewHome_Level_DetailSdt=this.AV26GXM1ViewHome_Level_DetailSdt;
		}

		/// <summary>
		/// Passes the aP1 field as the out target, so this returns the same object that execute
		/// assigned.
		/// </summary>
		public SdtViewHome_Level_DetailSdt executeUdp( int aP0_gxid )
		{
			execute(aP0_gxid, out aP1_GXM1ViewHome_Level_DetailSdt);
			return AV26GXM1ViewHome_Level_DetailSdt ;
		}

		public void executeSubmit( int aP0_gxid ,
		                           out SdtViewHome_Level_DetailSdt aP1_GXM1ViewHome_Level_DetailSdt )
		{
			viewhome_level_detail objviewhome_level_detail;
			objviewhome_level_detail = new viewhome_level_detail();
			objviewhome_level_detail.AV22gxid = aP0_gxid;
			objviewhome_level_detail.AV26GXM1ViewHome_Level_DetailSdt = new SdtViewHome_Level_DetailSdt(context) ;
			// The new instance runs on another thread through Submit, so it takes its
			// configuration from this context first. The out value returned here is this
			// instance's own last result (null if it never ran), not the worker's.
			objviewhome_level_detail.context.SetSubmitInitialConfig(context);
			objviewhome_level_detail.initialize();
			Submit( executePrivateCatch,objviewhome_level_detail);
			aP1_GXM1ViewHome_Level_DetailSdt=this.AV26GXM1ViewHome_Level_DetailSdt;
		}

		/// <summary>
		/// Runs on the worker thread; the exception is logged under "Design" and rethrown with its
		/// stack intact.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((viewhome_level_detail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw  ;
			}
		}

		void executePrivate( )
		{
			// Str pads the id to 8 characters, so id 42 gives the key "gxid_" followed by six
			// spaces and "42".
			Gxids = "gxid_"+StringUtil.Str( AV22gxid, 8, 0);
			// An empty marker means this id has not yet run in the session.
			if ( StringUtil.StrCmp(gxwebsession.Get(Gxids), "") == 0 )
			{
				AV11Title = "Blockchain Certificates";
				// The comma is added only when the list already has entries; after initialize the
				// list is empty, so this becomes the only entry and hides the Search control.
				Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Search\",\"Visible\",\"False\"]";
				AV15Cruises_label = "Registrar";
				AV17Flights_label = "Consultar";
				AV19Packages_label = "About";
				AV21Attractions_label = "Partners";
				// The values written here replace the initialize defaults, such as "CRUISES", for
				// every later run with this id in the session.
				gxwebsession.Set(Gxids+"gxvar_Title", AV11Title);
				gxwebsession.Set(Gxids+"gxvar_Cruises_label", AV15Cruises_label);
				gxwebsession.Set(Gxids+"gxvar_Flights_label", AV17Flights_label);
				gxwebsession.Set(Gxids+"gxvar_Packages_label", AV19Packages_label);
				gxwebsession.Set(Gxids+"gxvar_Attractions_label", AV21Attractions_label);
				// The marker is written after the labels, so a later run that finds it can read
				// all of them back.
				gxwebsession.Set(Gxids, "true");
			}
			else
			{
				// On these runs Gxdynprop gets no entry, so Search is not marked hidden again.
				AV11Title = gxwebsession.Get(Gxids+"gxvar_Title");
				AV15Cruises_label = gxwebsession.Get(Gxids+"gxvar_Cruises_label");
				AV17Flights_label = gxwebsession.Get(Gxids+"gxvar_Flights_label");
				AV19Packages_label = gxwebsession.Get(Gxids+"gxvar_Packages_label");
				AV21Attractions_label = gxwebsession.Get(Gxids+"gxvar_Attractions_label");
			}
			// The _GXI fields are always empty here; only the themed URLs from initialize carry an
			// image.
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Background_home = AV9Background_Home;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Background_home_gxi = AV29Background_home_GXI;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Logo = AV10Logo;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Logo_gxi = AV30Logo_GXI;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Title = AV11Title;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Input_search_text = AV12Input_search_text;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Search_icon = AV13Search_icon;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Search_icon_gxi = AV31Search_icon_GXI;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Ship_icon = AV14Ship_icon;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Ship_icon_gxi = AV32Ship_icon_GXI;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Cruises_label = AV15Cruises_label;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Flights_icon = AV16Flights_icon;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Flights_icon_gxi = AV33Flights_icon_GXI;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Flights_label = AV17Flights_label;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Packages_icon = AV18Packages_icon;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Packages_icon_gxi = AV34Packages_icon_GXI;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Packages_label = AV19Packages_label;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Attractions_icon = AV20Attractions_icon;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Attractions_icon_gxi = AV35Attractions_icon_GXI;
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Attractions_label = AV21Attractions_label;
			// The entries are wrapped as a JSON array: a first run yields [
			// ["Search","Visible","False"] ], while later runs yield [  ].
			this.AV26GXM1ViewHome_Level_DetailSdt.gxTpr_Gxdynprop = "[ " + Gxdynprop + " ]" ;
			// Cleared so a second run on the same instance does not append to the previous list.
			Gxdynprop = "" ;
			// The REST service calls cleanup again after execute returns, so it runs twice on that
			// path.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs on every execute, so each run starts from these defaults before the session values
		/// are applied.
		/// </summary>
		public override void initialize( )
		{
			AV26GXM1ViewHome_Level_DetailSdt = new SdtViewHome_Level_DetailSdt(context);
			Gxids = "";
			gxwebsession = context.GetSession();
			// The default title has a line break after each of its first two words.
			AV11Title = "Get"+StringUtil.NewLine( )+"Ready "+StringUtil.NewLine( )+"To Explore";
			Gxdynprop = "";
			AV15Cruises_label = "CRUISES";
			AV17Flights_label = "FLIGHTS";
			AV19Packages_label = "PACKAGES";
			AV21Attractions_label = "ATTRACTIONS";
			// Each image is looked up by its id in the current theme, and the path is turned into
			// a URL.
			AV9Background_Home = context.convertURL( context.GetImagePath( "00707638-55f4-4926-bef3-2b6068047557", "", context.GetTheme( )));
			AV29Background_home_GXI = "";
			AV10Logo = context.convertURL( context.GetImagePath( "8f199071-ff26-427d-a4c8-3157dc52da3b", "", context.GetTheme( )));
			AV30Logo_GXI = "";
			AV12Input_search_text = "";
			AV13Search_icon = context.convertURL( context.GetImagePath( "226d217c-0cd4-4a9f-9df9-3b052a0d53f4", "", context.GetTheme( )));
			AV31Search_icon_GXI = "";
			AV14Ship_icon = context.convertURL( context.GetImagePath( "46ec6e7f-5a1b-47c6-8df8-c6dafe6acc78", "", context.GetTheme( )));
			AV32Ship_icon_GXI = "";
			AV16Flights_icon = context.convertURL( context.GetImagePath( "b218240f-58b5-4bfe-92c3-0a2745f2f712", "", context.GetTheme( )));
			AV33Flights_icon_GXI = "";
			AV18Packages_icon = context.convertURL( context.GetImagePath( "9370570c-c2c0-41e4-974e-0e464cee5335", "", context.GetTheme( )));
			AV34Packages_icon_GXI = "";
			AV20Attractions_icon = context.convertURL( context.GetImagePath( "24371b41-2d35-4300-b893-58b79af1ece7", "", context.GetTheme( )));
			AV35Attractions_icon_GXI = "";
			// Clears any error code left on the context before the run.
			context.Gx_err = 0;
		}

		private int AV22gxid ;
		private string Gxids ;
		private string AV11Title ;
		private string Gxdynprop ;
		private string AV15Cruises_label ;
		private string AV17Flights_label ;
		private string AV19Packages_label ;
		private string AV21Attractions_label ;
		private string AV29Background_home_GXI ;
		private string AV30Logo_GXI ;
		private string AV12Input_search_text ;
		private string AV31Search_icon_GXI ;
		private string AV32Ship_icon_GXI ;
		private string AV33Flights_icon_GXI ;
		private string AV34Packages_icon_GXI ;
		private string AV35Attractions_icon_GXI ;
		private string AV9Background_Home ;
		private string AV10Logo ;
		private string AV13Search_icon ;
		private string AV14Ship_icon ;
		private string AV16Flights_icon ;
		private string AV18Packages_icon ;
		private string AV20Attractions_icon ;
		/// <summary>
		/// Holds the out value for executeUdp, which needs a field to pass as its out argument.
		/// </summary>
		private SdtViewHome_Level_DetailSdt aP1_GXM1ViewHome_Level_DetailSdt ;
		private IGxSession gxwebsession ;
		private SdtViewHome_Level_DetailSdt AV26GXM1ViewHome_Level_DetailSdt ;
	}

	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.viewhome_level_detail_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class viewhome_level_detail_services : GxRestService
	{
		[OperationContract(Name = "ViewHome_Level_Detail")]
		[System.ServiceModel.Web.WebInvoke(Method = "GET" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/?gxid={gxid}")]

		public SdtViewHome_Level_DetailSdt_RESTInterface execute( string gxid )
		{
			try
			{
				// When header processing fails, null is returned and the procedure never runs.
				if ( ! ProcessHeaders("viewhome_level_detail") )
				{
					return null;
				}
				viewhome_level_detail worker = new viewhome_level_detail(context);
				// RunAsMain decides whether the worker's cleanup closes the shared context's
				// connections.
				worker.IsMain = RunAsMain ;
				// The query text is parsed with "." as the decimal separator, and any fraction is
				// cut off by the int cast.
				int AV22gxid = (int)NumberUtil.Val( gxid, ".") ;
				SdtViewHome_Level_DetailSdt aP1_GXM1ViewHome_Level_DetailSdt ;
				worker.execute(AV22gxid, out aP1_GXM1ViewHome_Level_DetailSdt);
				worker.cleanup();
				// The Sdt is wrapped in its REST interface type so it can be returned as JSON.
				return new SdtViewHome_Level_DetailSdt_RESTInterface(aP1_GXM1ViewHome_Level_DetailSdt) ;
			}
			catch ( Exception e )
			{
				// The exception is passed to WebException, and the caller receives null.
				WebException(e);
				return null ;
			}
			finally {
				// The service's own Cleanup runs whether the call returned a result or failed.
				Cleanup();
			}
		}

	}

}
