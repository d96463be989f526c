using System.Collections;
using System.Collections.Generic;

namespace Layers.Data.Core.Sqls
{
    /// <summary>
    /// A block of new keys, in the order they were reserved.
    /// </summary>
    public class PkeySeries : IEnumerable<string>
    {
        readonly string[] keys;

        public PkeySeries(string[] keys)
        {
            this.keys = keys;
        }

        public IEnumerator<string> GetEnumerator()
        {
            return ((IEnumerable<string>)keys).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
