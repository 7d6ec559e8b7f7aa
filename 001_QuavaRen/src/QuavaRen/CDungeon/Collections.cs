/*
 * Holds three byte counters that start at zero; the private total adds them into an unsigned sum.
 */
namespace QuavaRen.CDungeon
{
    public class Collections
    {
        public byte type_a;
        public byte type_b;
        public byte type_c;

        public Collections()
        {
            type_a = 0;
            type_b = 0;
            type_c = 0;
        }

        private uint total()
        {
            return (uint)(type_a + type_b + type_c);
        }
    }
}
