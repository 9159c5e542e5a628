/*
 * Holds one postal address plus its coordinates, all as plain strings, with each property writing
 * straight to a private field with no checks; OlxUserData.showroom_address refers to one instance.
 * Every value, including the coordinates, stays as text, so any parsing, formatting or validation
 * is left to the code that reads it.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros and spacing survive exactly as
        /// they were assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _pincode;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _addressLine1;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _addressLine2;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _locality;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _city;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _state;

        /// <summary>
        /// Latitude and longitude are text, so converting them to numbers depends on culture:
        /// double.Parse("12.5") returns 125 under a culture that uses a comma for decimals and a
        /// dot for grouping. Nothing here checks the -90 to 90 or -180 to 180 ranges.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _latitude;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _longitude;

        /// <summary>
        /// Unlike the other properties, this name begins with a capital letter; use it as spelled.
        /// </summary>
        public string Pincode
        {
            get
            {
                return this._pincode;
            }
            set
            {
                this._pincode = value;
            }
        }
        public string addressLine1
        {
            get
            {
                return this._addressLine1;
            }
            set
            {
                this._addressLine1 = value;
            }
        }
        public string addressLine2
        {
            get
            {
                return this._addressLine2;
            }
            set
            {
                this._addressLine2 = value;
            }
        }
        public string locality
        {
            get
            {
                return this._locality;
            }
            set
            {
                this._locality = value;
            }
        }
        public string city
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }
        public string state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        public string latitude
        {
            get
            {
                return this._latitude;
            }
            set
            {
                this._latitude = value;
            }
        }
        public string longitude
        {
            get
            {
                return this._longitude;
            }
            set
            {
                this._longitude = value;
            }
        }
        /// <summary>
        /// Leaves all eight fields null, so an address with only some parts filled holds null, not
        /// empty strings, in the others.
        /// </summary>
        public OlxShowroomAddress()
        {
        }
    }
}
