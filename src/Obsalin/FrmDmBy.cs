/*
 * The worker form of one account: never shown, it holds the account's session and collects leads
 * from the OLX site on the calling thread. Closing it ends a running collection after its current
 * request. The site's address comes from the environment variable OLX_URL.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmDmBy : Form
    {
        public AppSession Session;

        private readonly Random Random = new Random();

        private static string OlxUrl => Environment.GetEnvironmentVariable("OLX_URL") ?? "https://www.olx.in";

        public FrmDmBy(Account account, object frmMenu)
        {
            Session = new AppSession(account.Code, account.Id.ToString(), new AppSettings());
        }

        /// <summary>
        /// Checked before each page, before each target and again before the next-page wait.
        /// Closing the form disposes it, so a stop or a reached limit takes effect after the
        /// current request finishes.
        /// </summary>
        private bool IsDone => IsDisposed || Session.JmlInsert >= Session.TargetLimit;

        public void Start()
        {
            // A second Start while one is running returns at once and leaves the flag as it is.
            if (Session.IsProcessing) return;
            Session.IsProcessing = true;
            try
            {
                // The run appends to its own copies and hands SetData fresh copies after every
                // target. A list the session has already given out is never appended to by this
                // loop.
                var results = new List<Lead>(Session.Results);
                var logs = new List<Log>(Session.Logs);
                using (var web = new WebClient { Encoding = Encoding.UTF8 })
                {
                    while (!IsDone)
                    {
                        // A failed download throws out of Start here, and the finally below still
                        // clears the flag.
                        var offers = (JArray)JObject.Parse(web.DownloadString(
                            $"{OlxUrl}/api/v1/offers/?query={Uri.EscapeDataString(Session.SearchKeyword)}&page={Session.Page}"))["data"];
                        // An empty page is how a run ends once the keyword has no more offers.
                        if (offers.Count == 0) break;
                        Session.Targets = offers.Select(offer => new LeadTarget { UserId = (string)offer["user"]["id"], Url = (string)offer["url"] }).ToList();
                        Wait(Session.Cfg.IntervalListMin, Session.Cfg.IntervalListMax);
                        foreach (var target in Session.Targets)
                        {
                            if (IsDone) break;
                            logs.Add(new Log { Time = DateTime.Now, Message = Collect(web, target, results) });
                            Session.SetData(new List<Lead>(results), new List<Log>(logs));
                        }
                        // Without this check, reaching the limit on a page's last target would
                        // still cost a next-page wait and advance Page.
                        if (IsDone) break;
                        Wait(Session.Cfg.IntervalNextPageMin, Session.Cfg.IntervalNextPageMax);
                        // Page lives in the session, so a later Start resumes from the next page
                        // rather than the first.
                        Session.Page++;
                    }
                }
            }
            finally
            {
                Session.IsProcessing = false;
            }
        }

        /// <summary>
        /// Adds the target's user to the results as a lead, or counts it ignored; returns what was done.
        /// </summary>
        private string Collect(WebClient web, LeadTarget target, List<Lead> results)
        {
            // Splitting on '\n' and trimming strips any '\r'. For example, "\r\nspam-car-deal\r\n"
            // gives the single entry "spam-car-deal". Blank lines are dropped because Contains("")
            // would match every URL.
            var blocked = Session.Cfg.FilterUrls.Split('\n').Select(line => line.Trim()).Where(line => line != "");
            // ListIds holds the users inserted so far, across pages and across runs, so a user is
            // inserted at most once.
            if (blocked.Any(target.Url.Contains) || Session.ListIds.Contains(target.UserId))
            {
                Session.JmlIgnored++;
                return $"Ignored {target.Url}";
            }
            // The detail wait is spent only on targets that were not already ignored.
            Wait(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
            var user = JsonConvert.DeserializeObject<OlxUser>(web.DownloadString($"{OlxUrl}/api/v1/users/{target.UserId}/")).data;
            // A phoneless user is not added to ListIds, so a later offer by the same user is
            // fetched and judged again.
            if (Session.Cfg.IsSaveOnlyHasPhone && string.IsNullOrEmpty(user.phone))
            {
                Session.JmlIgnored++;
                return $"No phone: {user.name}";
            }
            results.Add(new Lead { UserId = target.UserId, Name = user.name, Phone = user.phone, City = user.showroom_address?.city, Url = target.Url });
            Session.ListIds.Add(target.UserId);
            Session.JmlInsert++;
            return $"Inserted {user.name}";
        }

        /// <summary>
        /// Sleeps a random whole number of seconds from min to max.
        /// </summary>
        private void Wait(int min, int max)
        {
            // The upper bound of Random.Next is exclusive, hence the +1: min 2 and max 5 give 2,
            // 3, 4 or 5 seconds. Random.Next throws if max is below min.
            Thread.Sleep(Random.Next(min, max + 1) * 1000);
        }

        /// <summary>
        /// Only the counters are cleared. ListIds, Results and Page stay, so the next Start goes on
        /// from where the last run stopped and skips users already inserted.
        /// </summary>
        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }
    }
}
