/*
 * Keeps the mutable state of one run in auto-properties that other code reads and writes directly,
 * with no validation or locking in this class. The constructor stores the identity and
 * configuration, sets every string to empty and every list to a new empty list, and stamps
 * LastUpdate in UTC. SetData later swaps the result and log lists wholesale and refreshes the
 * stamp. Flags, paging values, id lists and counters are left for callers to advance and reset.
 * The static methods return fixed literals and touch no session state.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Set to an empty string by the constructor and never written again inside this class.
        /// </summary>
        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// Defaults to 10 when the object is created, and nothing here checks it, so zero or a
        /// negative value is stored as given and any stop condition built on it belongs to the
        /// caller.
        /// </summary>
        public int TargetLimit { get; set; } = 10;

        /// <summary>
        /// Both switches start false and are never changed by this class, so their effect depends
        /// entirely on code that reads them.
        /// </summary>
        public bool IsDebug { get; set; } = false;

        public bool IsLoadImage { get; set; } = false;

        /// <summary>
        /// Paging starts at 1, so the first page is page one rather than zero; this class never
        /// advances or resets it, so a reused session keeps whatever page the last run reached.
        /// </summary>
        public int Page { get; set; } = 1;

        /// <summary>
        /// Starts at 1 alongside Page and, like it, is only changed by outside code.
        /// </summary>
        public int ScrollKe { get; set; } = 1;

        /// <summary>
        /// Plain boolean with no synchronization, so if a background task and the UI thread both
        /// read or write it, any ordering between them has to come from the callers.
        /// </summary>
        public bool IsProcessing { get; set; } = false;

        /// <summary>
        /// Starts false and is never set here, and nothing in this class clears it again before a
        /// new run.
        /// </summary>
        public bool IsStopScroll { get; set; } = false;

        /// <summary>
        /// Stored by reference from the constructor argument without a null check, so a null
        /// settings object is accepted and only fails where it is used.
        /// </summary>
        public AppSettings Cfg { get; set; }
        /// <summary>
        /// Created once by its initializer; unlike Results and Logs the constructor does not
        /// reassign it, and SetData does not touch it.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }= new List<LeadTarget>();

        /// <summary>
        /// Initialized at declaration so these are non-null even before the constructor body runs.
        /// </summary>
        public List<Lead> Results { get; set; } = new List<Lead>();
        public List<Log> Logs { get; set; } = new List<Log>();


        /// <summary>
        /// Both are ordinary lists, not sets, so adding the same id twice keeps two entries and
        /// Contains scans every element; any one-entry-per-id rule depends on callers checking
        /// before they add.
        /// </summary>
        public List<string> ListIds { get; set; } = new List<string>();
        /// <summary>
        /// Nothing here ties an entry in ListIdsStr to one in ListIds, so keeping the two lists in
        /// step is up to the code that fills them.
        /// </summary>
        public List<string> ListIdsStr{ get; set; } = new List<string>();

        /// <summary>
        /// Start at zero and are only changed by outside code; SetData leaves them as they are, so
        /// totals keep accumulating across SetData calls unless a caller zeroes them.
        /// </summary>
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        /// <summary>
        /// Insert, update and ignored add up to the number of handled items only if callers
        /// increment exactly one of them per item.
        /// </summary>
        public int JmlIgnored { get; set; } = 0;

        /// <summary>
        /// Set by the constructor and by SetData only, so it marks the last time results were
        /// replaced, not the last change to a flag or counter.
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Code, Name and cfg are stored exactly as passed, with no null or empty check.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            // Empty strings rather than null let callers compare or concatenate these values
            // straight away without a null test.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            Cfg = cfg;
            // Each list already holds a fresh empty list from its initializer; these assignments
            // create another, so the session ends up with empty, non-null lists either way.
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // UTC keeps the stamp comparable when the machine's local time zone or daylight-saving
            // offset changes.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given lists by reference rather than copying them, so later changes the
        /// caller makes to those lists show up in the session, and passing null leaves the property
        /// null. The id lists, Targets and counters are not touched.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            // The stamp is taken after both assignments, so it marks the moment the new lists are
            // in place.
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Each static method below takes no arguments and returns its own fixed string
        /// literal; none reads or writes session state, so they can be called without an instance
        /// and always give the same value.
        /// </summary>
        public static string h37d584aed7hda44h0h6a6275307cf5e()
        {
            return "f0ca8d977b3aa872c0e7ae595a772cad";
        }

        public static string h4hhfc679021dhb32e95129h67cdfa07()
        {
            return "hfbh173hhca3f62h0830fe9e2788aa2h";
        }

        public static string e5012af1da64d572170e9e35eb8661aa()
        {
            return "he4e915fe574889660aahd3a47743418";
        }

        public static string h8be5d9f131e43ef32278bad0ab0ffda()
        {
            return "hc765fb20f245d0f31b1hh67302c7bf1";
        }

        public static string f56612bac33ae84c47125709c93fbd61()
        {
            return "f169d644e0b2ecce4c3ea438517b8739";
        }

        public static string dfbac3aa946930780bf8f45b909b8ac6()
        {
            return "h84d8h57a178f5h45921bbh5eb89ecfe";
        }

        public static string ab1bec8965b0b07c58b0a12b930eefdf()
        {
            return "h5f77cdhh34c4b0h405dd85216b65daa";
        }

        public static string h1426h8d2e0cd03ced1hc7571c1078ea()
        {
            return "hf7808h9720bb3f9hehb2eh5552a7e10";
        }

        public static string h02hac1c78a58b17d7b280b61eh04188()
        {
            return "h563fb7ch75b2334d76b35h1d539cab1";
        }

        public static string h38dh3d878511c7fa83c633d498c448f()
        {
            return "d22a31835cbb7a02a0fc4c43422e3ffb";
        }

        public static string c8b176f4c823fbea7bebb6e3ceaad834()
        {
            return "h9a9ce0b889ac80dc04f84c8351ea413";
        }

        public static string hf973ca6dh373ecb397h525bea81e86a()
        {
            return "f8865e46b963d02f8c9a23dff6ec2ea3";
        }

        public static string h8d5a0c9743eff3fcd034h2595h35d02()
        {
            return "acb339bade8f2d8a2062e29f647e8868";
        }

        public static string h62200ehdb1bde4530ce5dacfe7be51d()
        {
            return "da61a6c7c4392b3842296a384b74f232";
        }

        public static string hchdbacd26aa4c63f28h4d325a081h1c()
        {
            return "h852acb2a3a906f1b34a001dbd51ead5";
        }

        public static string had17f5a3bc43h633acb90c2fea03734()
        {
            return "h04adecd656h67e4179d0f27087026ab";
        }

        public static string h41173f22a24c94cdbffd4h4b7a71415()
        {
            return "b777d0e262b87fc555c2957c9029b601";
        }

        public static string ha3he4d00fa946fahd32def9c6b4a90c()
        {
            return "b2244139e3a31d1077c5583ff4125f9d";
        }

        public static string ce34369b236b6db23330a3b4e1b97a75()
        {
            return "af04ad57e60564d7105b89ef433ca9c9";
        }

        public static string d8dc4ca8db8d724d89884bb7f649efb6()
        {
            return "hdh47817ahh1bcdd42heeec9fd209f6f";
        }

        public static string h49afc364a6d9e3144cfd74217863773()
        {
            return "h054ef84adeedece228h3eb3227578de";
        }

        public static string f1b83463e1823e77005e205ea8b84216()
        {
            return "ad16b348db81f877d936e3a6bf60e619";
        }

        public static string hbfecdfecab524cfa9d12h598eha6139()
        {
            return "hfbh8f689b748e8b79h3h8da7762553h";
        }

        public static string hae1hcd598847ahbd5e89743d3ea4hf7()
        {
            return "e8bfe86810f98f5dea51f24cefb2f663";
        }

        public static string hb46bh19f80c09d6cfec176d216h0624()
        {
            return "b7390bb2749a52d03fbb474bde5a542d";
        }

        public static string h130792h6b7fff7a3h4402aahcc4ehch()
        {
            return "f795db049680bd64a4eb623e98c337ab";
        }

        public static string fe9cfcdfd9dde24fa4180016a252c29e()
        {
            return "f147342d5192359f84ff47ca762b3c9c";
        }

        public static string h9h336bh65dh84952756f2e4977bbdd5()
        {
            return "h49hde0hd258dbdh7d53e0da6d4e983d";
        }

        public static string b4085461b351868c262f2d9ceb1cfd7c()
        {
            return "d33ecfc78d5267229e30a2db2bf99ac3";
        }

        public static string hb2b26ha6dhb6h91h74f862d17d971a6()
        {
            return "hdfhh81ad35cfb59a418eh9378c676ef";
        }

        public static string ha69213fb4c24bd56d7ddb26dhb7240f()
        {
            return "hd4b36ca0c7255ca72e5f4cfeh3fbabf";
        }

        public static string hae843d9fbbf63h8876d59bad79e34dd()
        {
            return "hhd327h1f43c6c1bdh2dah47466b13d6";
        }

        public static string h1e7h9e6b418f9181d2fbdc7397e3a96()
        {
            return "e0cb296f77b3f2214500d7bbb5ad3e5e";
        }

        public static string d7256591dbcfab6053655363a9e4de06()
        {
            return "h785a2f89ab471b8350b5f2937298b29";
        }

        public static string c141d89de3f6d4fed3a86e3e197e650c()
        {
            return "f09311b63638e7aee5bcdb60c8466e1a";
        }

        public static string fbf80ede4bad5c0e49d12d584b41e756()
        {
            return "e6eacd8e836bdad7afd639a192c4fec8";
        }

        public static string h005hd6651b41afhb4hf8d58d10ch1h7()
        {
            return "df05cfd0651983d463ba8d0c72cfe86d";
        }

        public static string h6f7ec2099efha36fa0dc11ca03bc1ae()
        {
            return "c719abdb972a26fa9214d57cd8d373ad";
        }

        public static string h5355efd2567hd08hce0h45f9da048fd()
        {
            return "h7fda6bfaefebhb717cch62c5h32f2f5";
        }

        public static string h4440f9b68b4bc8h8ffe1f928eee4f6a()
        {
            return "h0562h93hf00923h9fd8d32ffcf69ahh";
        }

        public static string hf6b1f9943146hf061da11715h3530ce()
        {
            return "h1bfe667a4fhe951d44a8h78dd9cd476";
        }

        public static string h926469b00ha7d8c6827f985fb2h354d()
        {
            return "a1942249a1a6dbd5c721073b9cc93063";
        }

        public static string hchc31bec7f09a83fched3dc7e40d258()
        {
            return "ha4349bhd00520dhch4ec797c7h227e2";
        }

        public static string h5c0dac08fb00h93e6f585b77a24abc3()
        {
            return "b391b30d50d734772739d32b8940390b";
        }

        public static string ee92021b2c1077ca327915fabc91dd95()
        {
            return "h55a678b072ad9987b63e0f2dh6cc69h";
        }

        public static string h9390f02c1c1efa8a330f4b5b0bcc580()
        {
            return "he7ahe814ef8d55hf7b745e0dc21hh74";
        }

        public static string h324fb2998636401fbc806abf2cb4be7()
        {
            return "he1ea9a80e05d3a1e834h2bbc5719497";
        }

        public static string h4bd4dhe4b28b5fa6h39dd89aebd6b87()
        {
            return "h1367h8a4202c31bhfd382702h0e4bh7";
        }

        public static string ba7bc705f75ec1b30d72cdff51a75d7c()
        {
            return "h788e5977ca88ad3764273aef7c9b86h";
        }

        public static string hb969ab63dfeha8d33fh8bh3ed494374()
        {
            return "b8ab83d2c282288fb564c71876802ef4";
        }

        public static string h03944d31006c8a822b0928h16eca0ba()
        {
            return "f862780535336fc559599769226ec40d";
        }

        public static string hed6eh0f38791940fa511ac1ee81h884()
        {
            return "h44e05444hc0af85fba38af5hdbbd612";
        }

        public static string h755d5chdhd1h1ae46b860d8cb0c2h44()
        {
            return "hc692d8e5dc7c08ef1e29c786ad6179c";
        }

        public static string h2c196bbf33h9fc47c4bd785dab3a8a1()
        {
            return "hd9c642947fb96637148bbb386111bha";
        }

        public static string c00df8925d548380afcdeefeeec457cf()
        {
            return "b79b945497bb71e755093eb0eea3b0e3";
        }

        public static string b8a88e9f4ffa1bd40d105d5ca99dcb4b()
        {
            return "fa59eafa033e28780bc4a0808e8e4499";
        }

        public static string h39f7dba5a8b13d871edheec0a4944b9()
        {
            return "ha3dfaa7ha64e691e30b0da54e4c3hcb";
        }

        public static string he899ee46f6b6aef7hfdedd0d03fh96c()
        {
            return "h8e8h12ca83182fb9bdbeb0h896258cf";
        }

        public static string b4af662a19b6f4046e1aae8291f3faab()
        {
            return "a984d350256fdc7ef2abf69dfcdea5fd";
        }

        public static string hh624423bbc95f4069dhc158h01224fe()
        {
            return "b2e401a4bb9b4656c71425710a2949b6";
        }

        public static string hc197ah2hahdcf023667hbae61df8fb8()
        {
            return "d5541496815318add1cb526b74a12d8e";
        }

        public static string h3ccd802fh2d0514756f11ae0c4fh651()
        {
            return "h5adb65h917c0decd7fbcb665334ee39";
        }

        public static string h03e11bfch936ah0956f5a8aa2h715c7()
        {
            return "fdb26f6d0a672e955073621f527393e6";
        }

        public static string h19b9f55643hada61fb559b93ea92054()
        {
            return "h75d8d698597c4517e00c05cc93h40f5";
        }

        public static string h1c0c82d2bf7chc5b5be19d0928f089e()
        {
            return "he34daaf2bf8ccf2c41d0fhb301hc4dh";
        }

        public static string h1ba00c3f594aa3c4721b33b287c2802()
        {
            return "fd519c54268c75827f4650dc1ca792b0";
        }

        public static string h43hh3320f7435hhe7254da73cf660b4()
        {
            return "c9cedb2494f5e245da62ced4e480bde7";
        }

        public static string h56f0haafd1dae2d16b44000b7cf73eh()
        {
            return "hac487ad706dba8h5bf03ac05ebd81ca";
        }

        public static string h6dc3693a7ca1haah13a784ah3113f6b()
        {
            return "h17d91ccb89be82b622380h6c1fa7c47";
        }

        public static string d6f129d2929c8d48850476a68745e558()
        {
            return "h5988075d45ac59a85325b47bebdc5fh";
        }

        public static string f335c120e413ad0baeca37955d242b8f()
        {
            return "ha7b94982783ec328d394da08fb0ab27";
        }

        public static string hh397168hccf5aa76f961dca50bf2a79()
        {
            return "bd7a4eb3ef933cd6b17bdc512bc813ba";
        }

        public static string c101169e57b261aebd03ec9f5d8c319e()
        {
            return "ha8718bhc1e4f93f61e85695dbfhfcfe";
        }

        public static string h9c2e5bfhe2f3ea6d0e7c5f9bbhf3a0b()
        {
            return "hef90296adfhc2380h83dcb77bcd599e";
        }

        public static string h7c4d1ah00117hc53dee2h1358h3f6dc()
        {
            return "h0045675e06509a003b4e41fb4hh1438";
        }

        public static string h3417446c849526d44e1328heh5ea4da()
        {
            return "ce480e32d067c88b0df5d8ed2e738448";
        }

        public static string hea801a61dc29ed4chdb74f57fh22e29()
        {
            return "ha9e6fd859115ca3a8828eechc9169eh";
        }

        public static string h10f8bfh7bchb3f1a0bcecffa1fc7f4h()
        {
            return "ca0229d15089ef66018564c0f801a83f";
        }

        public static string he97bc705f8581df7918hb7687191d17()
        {
            return "c067334335919ece176a4df447392b43";
        }

        public static string hcdc7edc6bch2dhf0ebf3562f717f0a0()
        {
            return "c198db2365d4c0945e33a341f797b3d5";
        }

        public static string e9d23b7788554f20b718c44f5569beb9()
        {
            return "b9764490cdad65057818c448281d4487";
        }

        public static string h70b38hhh74ed22b1e9055hc1c98729h()
        {
            return "hd1cbacda83he742b06ha0bfe4c36ahf";
        }

        public static string h89c14b5905h2e9ba14e1a02habheaae()
        {
            return "hd149d398477cd63h196dc8fhc76cdb8";
        }

        public static string ha6f7bc24a64c4e5a47c1bf1dce4efa0()
        {
            return "d86a426223c5d72cdfde1b627367cb8a";
        }

        public static string faae367d028bb682a10dc4c89d6c21fa()
        {
            return "da2ea260ca4664245361889b23340d34";
        }

        public static string h8feh92hh3ad64755d9d2c84a938d711()
        {
            return "ha63bbe10228d2h5d6d6fhd24d06bh3h";
        }

        public static string hehh1be9f1h019a3dacc845fh39750df()
        {
            return "bb6ce97c7a3b208386a63b11fb68a942";
        }

        public static string hc4a92bfh991705a1h03b59ca3139828()
        {
            return "h14d587dbcba3a9c1587h516894d1314";
        }

        public static string fbaf44d9ffba1b7280540644c4eb275f()
        {
            return "bb7f30b01bdf2da658a4a584c0464e69";
        }

        public static string db02090788852ed8ca6bc95839ea3d6e()
        {
            return "h2531fd9a90cafefc44f6h551b09aa5c";
        }

        public static string hcffb3f5h7999901755hb95b2c4909ab()
        {
            return "c2fc7702d4a1e5387828bfd6d78f5300";
        }

        public static string hc35d88436h08ba56dd2caff2hc8ha3a()
        {
            return "hfh139c1cha8b6e3216844de9dd1812e";
        }
    }
}
