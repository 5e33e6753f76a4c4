// Stand-in for Imaging.SQL.dbApplicationOption, one row of the ApplicationOptions table.
using System;

namespace Imaging.SQL
{
    public class dbApplicationOption
    {
        public Guid ID { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
