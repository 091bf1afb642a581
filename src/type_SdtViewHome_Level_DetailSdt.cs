/*
 * Carries the home screen's text and image fields in two shapes. SdtViewHome_Level_DetailSdt holds
 * them as plain string properties. SdtViewHome_Level_DetailSdt_RESTInterface wraps one such object
 * so that a data contract serializer reads and writes those fields under fixed JSON member names.
 * The wrapper keeps no copy: every get and set goes straight to the wrapped object, so a change
 * made through either shape shows in the other.
 */
namespace GeneXus.Programs
{
  using System.Runtime.Serialization;
  using GeneXus.Application;
	/// <summary>
	/// The home screen payload that viewhome_level_detail fills.
	/// </summary>
	public class SdtViewHome_Level_DetailSdt
	{
		/// <summary>
		/// The context argument is neither kept nor read, and every property starts as null until a
		/// caller sets it.
		/// </summary>
		public SdtViewHome_Level_DetailSdt( IGxContext context )
		{
		}

		/// <summary>
		/// Each field below is an independent auto-property with no checks, so any string,
		/// including empty or null, is accepted. A _gxi property beside a field is set on its own
		/// and never derived from its partner.
		/// </summary>
		public string gxTpr_Background_home { get; set; }
		public string gxTpr_Background_home_gxi { get; set; }
		public string gxTpr_Logo { get; set; }
		public string gxTpr_Logo_gxi { get; set; }
		public string gxTpr_Title { get; set; }
		public string gxTpr_Input_search_text { get; set; }
		public string gxTpr_Search_icon { get; set; }
		public string gxTpr_Search_icon_gxi { get; set; }
		public string gxTpr_Ship_icon { get; set; }
		public string gxTpr_Ship_icon_gxi { get; set; }
		public string gxTpr_Cruises_label { get; set; }
		public string gxTpr_Flights_icon { get; set; }
		public string gxTpr_Flights_icon_gxi { get; set; }
		public string gxTpr_Flights_label { get; set; }
		public string gxTpr_Packages_icon { get; set; }
		public string gxTpr_Packages_icon_gxi { get; set; }
		public string gxTpr_Packages_label { get; set; }
		public string gxTpr_Attractions_icon { get; set; }
		public string gxTpr_Attractions_icon_gxi { get; set; }
		public string gxTpr_Attractions_label { get; set; }
		/// <summary>
		/// The tests show this holding a bracketed list as text, such as [  ]. The class treats it
		/// as an opaque string.
		/// </summary>
		public string gxTpr_Gxdynprop { get; set; }
	}

	/// <summary>
	/// The payload as the REST service returns it: one JSON member per field, read and written
	/// through sdt.
	/// </summary>
	[DataContract]
	public class SdtViewHome_Level_DetailSdt_RESTInterface
	{
		/// <summary>
		/// The wrapped payload carries no DataMember, so under the DataContract opt-in it is not
		/// written as a member itself. It must be non-null before any property below is read or
		/// set, or a NullReferenceException follows.
		/// </summary>
		public SdtViewHome_Level_DetailSdt sdt ;

		/// <summary>
		/// Stores the reference as given, with no null check and no copy.
		/// </summary>
		public SdtViewHome_Level_DetailSdt_RESTInterface( SdtViewHome_Level_DetailSdt sdt )
		{
			this.sdt = sdt ;
		}

		/// <summary>
		/// Each property below maps one JSON name to one payload field. Serializing reads the field
		/// and deserializing writes it. For example, a payload whose gxTpr_Title is Blockchain
		/// Certificates serializes as "Title":"Blockchain Certificates".
		/// </summary>
		[DataMember( Name = "Background_home" )]
		public string Background_home { get { return sdt.gxTpr_Background_home ; } set { sdt.gxTpr_Background_home = value ; } }

		/// <summary>
		/// JSON names ending in _GXI map to the lower-case _gxi fields, because the Name given here
		/// fixes the key, not the field's casing.
		/// </summary>
		[DataMember( Name = "Background_home_GXI" )]
		public string Background_home_GXI { get { return sdt.gxTpr_Background_home_gxi ; } set { sdt.gxTpr_Background_home_gxi = value ; } }

		[DataMember( Name = "Logo" )]
		public string Logo { get { return sdt.gxTpr_Logo ; } set { sdt.gxTpr_Logo = value ; } }

		[DataMember( Name = "Logo_GXI" )]
		public string Logo_GXI { get { return sdt.gxTpr_Logo_gxi ; } set { sdt.gxTpr_Logo_gxi = value ; } }

		[DataMember( Name = "Title" )]
		public string Title { get { return sdt.gxTpr_Title ; } set { sdt.gxTpr_Title = value ; } }

		[DataMember( Name = "Input_search_text" )]
		public string Input_search_text { get { return sdt.gxTpr_Input_search_text ; } set { sdt.gxTpr_Input_search_text = value ; } }

		[DataMember( Name = "Search_icon" )]
		public string Search_icon { get { return sdt.gxTpr_Search_icon ; } set { sdt.gxTpr_Search_icon = value ; } }

		[DataMember( Name = "Search_icon_GXI" )]
		public string Search_icon_GXI { get { return sdt.gxTpr_Search_icon_gxi ; } set { sdt.gxTpr_Search_icon_gxi = value ; } }

		[DataMember( Name = "Ship_icon" )]
		public string Ship_icon { get { return sdt.gxTpr_Ship_icon ; } set { sdt.gxTpr_Ship_icon = value ; } }

		[DataMember( Name = "Ship_icon_GXI" )]
		public string Ship_icon_GXI { get { return sdt.gxTpr_Ship_icon_gxi ; } set { sdt.gxTpr_Ship_icon_gxi = value ; } }

		[DataMember( Name = "Cruises_label" )]
		public string Cruises_label { get { return sdt.gxTpr_Cruises_label ; } set { sdt.gxTpr_Cruises_label = value ; } }

		[DataMember( Name = "Flights_icon" )]
		public string Flights_icon { get { return sdt.gxTpr_Flights_icon ; } set { sdt.gxTpr_Flights_icon = value ; } }

		[DataMember( Name = "Flights_icon_GXI" )]
		public string Flights_icon_GXI { get { return sdt.gxTpr_Flights_icon_gxi ; } set { sdt.gxTpr_Flights_icon_gxi = value ; } }

		[DataMember( Name = "Flights_label" )]
		public string Flights_label { get { return sdt.gxTpr_Flights_label ; } set { sdt.gxTpr_Flights_label = value ; } }

		[DataMember( Name = "Packages_icon" )]
		public string Packages_icon { get { return sdt.gxTpr_Packages_icon ; } set { sdt.gxTpr_Packages_icon = value ; } }

		[DataMember( Name = "Packages_icon_GXI" )]
		public string Packages_icon_GXI { get { return sdt.gxTpr_Packages_icon_gxi ; } set { sdt.gxTpr_Packages_icon_gxi = value ; } }

		[DataMember( Name = "Packages_label" )]
		public string Packages_label { get { return sdt.gxTpr_Packages_label ; } set { sdt.gxTpr_Packages_label = value ; } }

		[DataMember( Name = "Attractions_icon" )]
		public string Attractions_icon { get { return sdt.gxTpr_Attractions_icon ; } set { sdt.gxTpr_Attractions_icon = value ; } }

		[DataMember( Name = "Attractions_icon_GXI" )]
		public string Attractions_icon_GXI { get { return sdt.gxTpr_Attractions_icon_gxi ; } set { sdt.gxTpr_Attractions_icon_gxi = value ; } }

		[DataMember( Name = "Attractions_label" )]
		public string Attractions_label { get { return sdt.gxTpr_Attractions_label ; } set { sdt.gxTpr_Attractions_label = value ; } }

		[DataMember( Name = "Gxdynprop" )]
		public string Gxdynprop { get { return sdt.gxTpr_Gxdynprop ; } set { sdt.gxTpr_Gxdynprop = value ; } }
	}
}
