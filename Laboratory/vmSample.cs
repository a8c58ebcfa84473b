/*
 * View model that, when constructed, fills a private list with the strings "0" through "1000000",
 * which is 1000001 entries.
 */
namespace Laboratory
{
    using System.Collections.Generic;

    public class vmSample : vmBase
    {
        List<string> list1 = null;
        public vmSample()
        {
            list1 = new List<string>();
            for (var i = 0; i <= 1000000; i++)
            {
                list1.Add(i.ToString());
            }
        }
    }
}
