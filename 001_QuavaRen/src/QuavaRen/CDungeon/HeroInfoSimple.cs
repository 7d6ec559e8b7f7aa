/*
 * Holds a hero's index, name, level and channel index; clear resets the numbers to zero and the
 * name to an empty string.
 */
namespace QuavaRen.CDungeon
{
    public class HeroInfoSimple
    {
        public long index;
        public string name;
        public int level;
        public uint channel_index;

        public HeroInfoSimple()
        {
            clear();
        }

        public void clear()
        {
            index = 0;
            name = string.Empty;
            level = 0;
            channel_index = 0;
        }
    }
}
