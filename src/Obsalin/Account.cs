/*
 * The account the host runs a plug-in for.
 */
namespace Obsalin
{
    public class Account
    {
        public string Code { get; set; }

        public int Id { get; set; }
    }
}
