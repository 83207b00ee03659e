/*
 * Groups the MonitorValue views built for one monitor line; IndexManage fills it and matches it
 * back by MonitorLineId when saving columns.
 */
using System;
using System.Collections.Generic;

namespace FENTEMEX.Opt.Domain.Index
{
    public class MultiMonitor
    {
        public int MonitorLineId { get; set; }

        public string MonitorLineName { get; set; }

        public List<MonitorValue> MonitorValues { get; set; }

        public MultiMonitor()
        {
            this.MonitorValues = new List<MonitorValue>();
        }
    }
}
