/*
 * Describes one profile image by an external id, a numeric id, a height and a url, each property
 * storing its value unchanged in a private field hidden from the debugger; OlxUserData.images
 * holds an array of these.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _externalId;

        /// <summary>
        /// Stays 0 until assigned, no width is kept alongside it, and nothing rejects negative
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _height;

        /// <summary>
        /// A long, so ids above int's 2,147,483,647 fit here, unlike OlxUserData.id.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _id;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _url;

        public string external_id
        {
            get
            {
                return this._externalId;
            }
            set
            {
                this._externalId = value;
            }
        }
        public int height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }
        public long id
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
        public string url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }

        public OlxUserImages()
        {
        }
    }
}
