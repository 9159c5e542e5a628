/*
 * Wraps one OlxUserData under a lowercase property named data, so a name-matching serializer maps
 * a root member called data onto it; the static methods each return a fixed literal and use no
 * instance state.
 */
namespace Obsalin
{
    public class OlxUser
    {

        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public OlxUserData data { get; set; }

         public static string hb7bd3694e0f6fd82f285b8c5985633e()
        {
            return "h4c7cfe024ad3b8c5e67acf428e93ah8";
        }

         public static string hb338266f30e083200e09e023468fd84()
        {
            return "ff697ddf2d304a71793332398c3d93d6";
        }

         public static string ha5a58h12ccf217fhfcah01dfb1ea7f7()
        {
            return "h65c0c9e2f7aa82ad6eh4b0a7e9ec5ah";
        }

         public static string c9c6f7b46f554568b96f5356ee4cd0d1()
        {
            return "c6db0fd748fb6dea125fc69114e2b394";
        }

         public static string h84bacahh32e427be4233f960d86hd77()
        {
            return "f600da36143a522c6fe9b35b1215c46c";
        }

         public static string c7a045c68004d8fff75499fdc07f003c()
        {
            return "hdhb9a1db750f9eh57fe19a1252eefhe";
        }
    }
}
