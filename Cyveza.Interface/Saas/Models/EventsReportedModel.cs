/*
 * Payload for one event id. Each timestamp becomes its own DayAndCount with count 1, stored as a
 * JSON string, so three timestamps give three entries rather than one entry with count 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class EventsReportedModel
    {
        public EventsReportedModel(string id, IEnumerable<string> times)
        {
            incidentId = id;
            buriedPointNum = JsonConvert.SerializeObject(times.Select(x => new DayAndCount
            {
                day = x,
                count = 1
            }));
        }

        public string buriedPointNum { get; set; }

        public string incidentId { get; set; }

        public string versionId => "YOUR_VERSION_ID";
    }
}
