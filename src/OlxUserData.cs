/*
 * Plain property classes hold one seller profile: OlxUserData carries account flags, contact and
 * language, and links to an OlxUserImages array and one OlxShowroomAddress. No logic runs here,
 * and every property starts at null, false or zero, so a field never set stays at that value.
 */
using Mapster;
using Serenity.ComponentModel;

namespace Obsalin
{
    public class OlxUserData
    {
        public string about { get; set; } = null;
        public bool anonymous { get; set; } = false;
        public bool has_phone { get; set; } = false;
        public int id { get; set; } = 0;
        /// <summary>
        /// Stays null rather than empty when unset, so check before iterating.
        /// </summary>
        public OlxUserImages[] images { get; set; } = null;
        public bool is_banned { get; set; } = false;
        public bool is_business { get; set; } = false;
        public bool is_phone_visible { get; set; } = false;
        public string lang { get; set; } = null;
        /// <summary>
        /// Typed as object, so its shape is not fixed here and callers must inspect it.
        /// </summary>
        public object locations { get; set; } = null;
        public string name { get; set; } = null;
        public bool name_provided { get; set; } = false;
        /// <summary>
        /// Nothing here keeps this consistent with has_phone or is_phone_visible.
        /// </summary>
        public string phone { get; set; } = null;
        public OlxShowroomAddress showroom_address { get; set; } = null;
        public string verification_status { get; set; } = null;
    }
    public class OlxUserImages
    {
        public string external_id { get; set; } = null;
        public int height { get; set; } = 0;
        public long id { get; set; } = 0;
        public string url { get; set; } = null;
    }

    public class OlxShowroomAddress
    {
        public string Pincode { get; set; } = null;
        public string addressLine1 { get; set; } = null;
        public string addressLine2 { get; set; } = null;
        public string locality { get; set; } = null;
        public string city { get; set; } = null;
        public string state { get; set; } = null;
        /// <summary>
        /// Coordinates are kept as text, so a caller needing numbers must parse them and handle
        /// null.
        /// </summary>
        public string latitude { get; set; } = null;
        public string longitude { get; set; } = null;
    }
}
