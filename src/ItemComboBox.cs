/*
 * Pairs a name with an integer id, both set only by its private constructor.
 */
namespace CountersControl
{
    public class ItemComboBox
    {
        string snaim;
        int iid;

        private ItemComboBox(string naim, int id)
        {
            snaim = naim;
            iid = id;
        }
    }
}
