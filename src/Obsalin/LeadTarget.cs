/*
 * One offer of a listing page, whose user is to be collected.
 */
namespace Obsalin
{
    public class LeadTarget
    {
        public string UserId { get; set; }

        public string Url { get; set; }
    }
}
