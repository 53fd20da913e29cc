/*
 * A keyed task holding its sessions, crop, field, type flags, time offset and optional work-order
 * link. Summary sets Type and prunes Sessions.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class Task : BaseObject
    {
        public Task(string key)
            : base(key)
        {
        }

        public List<Session> Sessions { get; } = new List<Session>();

        public Crop Crop { get; set; }

        public Field Field { get; set; }

        public TaskType Type { get; set; }
        public TimeSpan TimeOffset { get; set; }

        public Guid? WorkOrderGuid { get; set; }
    }
}
