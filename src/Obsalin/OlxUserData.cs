/*
 * Holds one user profile as a plain mutable record: each public property reads and writes its own
 * private field with no checks, conversion or side effects, so the object keeps exactly what was
 * last assigned. Images are held as an array of OlxUserImages and the showroom address as a nested
 * OlxShowroomAddress, so one profile forms a small object graph. Nothing ties the values together;
 * callers fill the object and then read it back.
 */
namespace Obsalin
{
    public class OlxUserData
    {
        /// <summary>
        /// Every backing field is marked DebuggerBrowsableState.Never, so a debugger's variable
        /// windows list only the public properties and not a second copy of each value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _about;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _anonymous;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasPhone;

        /// <summary>
        /// An int caps this id at 2,147,483,647, while OlxUserImages.id is a long; a larger profile
        /// id cannot be stored here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;

        /// <summary>
        /// Starts as null, not as an empty array, so code that loops over images must check for
        /// null first.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private OlxUserImages[] _images;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBanned;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _lang;

        /// <summary>
        /// Typed as object, so it accepts any value, from a list to a plain string; readers must
        /// test its runtime type before using it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _locations;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _nameProvided;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _phone;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private OlxShowroomAddress _showroomAddress;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _verificationStatus;

        public string about
        {
            get
            {
                return this._about;
            }
            set
            {
                this._about = value;
            }
        }
        public bool anonymous
        {
            get
            {
                return this._anonymous;
            }
            set
            {
                this._anonymous = value;
            }
        }
        /// <summary>
        /// has_phone, is_phone_visible and phone are stored separately and never compared, so
        /// has_phone can be true while phone is still null.
        /// </summary>
        public bool has_phone
        {
            get
            {
                return this._hasPhone;
            }
            set
            {
                this._hasPhone = value;
            }
        }
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so changing its elements changes
        /// this profile.
        /// </summary>
        public OlxUserImages[] images
        {
            get
            {
                return this._images;
            }
            set
            {
                this._images = value;
            }
        }
        public bool is_banned
        {
            get
            {
                return this._isBanned;
            }
            set
            {
                this._isBanned = value;
            }
        }
        public bool is_business
        {
            get
            {
                return this._isBusiness;
            }
            set
            {
                this._isBusiness = value;
            }
        }
        public bool is_phone_visible
        {
            get
            {
                return this._isPhoneVisible;
            }
            set
            {
                this._isPhoneVisible = value;
            }
        }
        public string lang
        {
            get
            {
                return this._lang;
            }
            set
            {
                this._lang = value;
            }
        }
        public object locations
        {
            get
            {
                return this._locations;
            }
            set
            {
                this._locations = value;
            }
        }
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// Like the phone flags, name_provided is never checked against name, and the two can
        /// disagree.
        /// </summary>
        public bool name_provided
        {
            get
            {
                return this._nameProvided;
            }
            set
            {
                this._nameProvided = value;
            }
        }
        public string phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                this._phone = value;
            }
        }
        /// <summary>
        /// Returns the same OlxShowroomAddress instance that was assigned, so edits made through it
        /// also show up in this profile.
        /// </summary>
        public OlxShowroomAddress showroom_address
        {
            get
            {
                return this._showroomAddress;
            }
            set
            {
                this._showroomAddress = value;
            }
        }
        /// <summary>
        /// Any string is accepted here, since no set of allowed statuses is enforced.
        /// </summary>
        public string verification_status
        {
            get
            {
                return this._verificationStatus;
            }
            set
            {
                this._verificationStatus = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default: the strings, images, locations and showroom_address
        /// are null, the flags are false and id is 0. It also gives reflection-based serializers a
        /// public parameterless constructor to call.
        /// </summary>
        public OlxUserData()
        {
        }
    }
}
