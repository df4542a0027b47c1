/*
 * One day's count record. The dated constructor formats the day as text, and timeZone reports the
 * local UTC offset in hours when read.
 */
using System;
using Cyveza.Common.Extention;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class DayAndCount
    {
        public DayAndCount()
        {
        }

        public DayAndCount(DateTime day, int count)
        {
            this.day = day.ToNormalString();
            this.count = count;
        }

        public string day { get; set; }

        public int count { get; set; }

        public string timeZone => DateTimeOffset.Now.Offset.TotalHours.ToString();
    }
}
