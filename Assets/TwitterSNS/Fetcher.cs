using System;
using System.Collections.Generic;
using System.Globalization;
using SimpleJSON;

/// <summary>
/// Turns the home timeline's JSON array into statuses.
/// </summary>
public class Fetcher {
    // The creation time as the timeline writes it, e.g. "Wed Aug 27 13:08:45 +0000 2008".
    const string DATE_FORMAT = "ddd MMM dd HH:mm:ss zzz yyyy";

    public List<TwitterTimelineStatus> ParseTimeline(string json) {
        List<TwitterTimelineStatus> statuses = new List<TwitterTimelineStatus>();
        JSONNode timeline = JSON.Parse(json);
        for (int i = 0; i < timeline.Count; i++) {
            JSONNode status = timeline[i];
            DateTime date;
            bool dated = DateTime.TryParseExact(status["created_at"], DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out date);
            statuses.Add(new TwitterTimelineStatus {
                id = status["id_str"],
                dateCreated = dated ? date : (DateTime?)null,
                text = status["text"]
            });
        }
        return statuses;
    }
}
