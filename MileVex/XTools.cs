using System.Collections;
using System.Windows.Forms;

namespace MileVex
{
    public class XTools
    {
        /// <summary>
        /// Returns the Tag of every item in the list, in list order.
        /// </summary>
        public static ArrayList ListViewTagToArrayList(ref ListView listView)
        {
            ArrayList tags = new ArrayList();
            foreach (ListViewItem item in listView.Items)
            {
                tags.Add(item.Tag);
            }
            return tags;
        }
    }
}
