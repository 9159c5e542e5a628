/*
 * The texts that the forms show.
 */
using Sunny.UI;

namespace Obsalin.Entity
{
    /// <summary>
    /// Holds the page's texts as settable string properties with English defaults, one property per
    /// text, so a loaded set can replace any of them. Deriving from BaseConfig of its own type lets
    /// callers share one configured instance rather than each building their own.
    /// </summary>
    public class CT : BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";

        public string Filters { get; set; } = "Filters";

        public string Login { get; set; } = "Login";

        public string Username { get; set; } = "Username";

        public string Password { get; set; } = "Password";

        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";

        public string Interval { get; set; } = "Interval";

        public string GetList { get; set; } = "Get list";

        public string GetDetail { get; set; } = "Get detail";

        public string NextPage { get; set; } = "Next page";

        public string Seconds { get; set; } = "seconds";

        public string FilterBlockedUrls { get; set; } = "Blocked URLs, one a line";

        public string ResetDefault { get; set; } = "Reset to default";

        public string PhoneInitial { get; set; } = "Phone initials";
    }
}
