/*
 * Collects fragments in a dictionary keyed by a 32-bit id that packs two 16-bit zone values.
 * Vectorizer first files each unit edge under the pair of zones it separates, and addFragment
 * grows existing polylines as edges arrive. It then refiles copies under single-zone keys with
 * addFragments, and finally calls joinAdjacentFragments to merge whatever still shares an end.
 */
using System.Collections.Generic;

namespace VALLELOR.Vector
{
    class FragmentGroup : Dictionary<uint, List<Fragment>>
    {

        public static ushort HIWORD(uint value)
        {
            return (ushort)(value >> 16);
        }

        public static ushort LOWORD(uint value)
        {
            return (ushort)(value & 65535);
        }

        /// <summary>
        /// For example, MAKEDWORD(1, 2) gives 0x00010002; HIWORD returns 1 and LOWORD returns 2.
        /// </summary>
        private static uint MAKEDWORD(ushort hiword, ushort loword)
        {
            return ((uint)hiword << 16) | loword;
        }

        public List<Fragment> getClone(uint key)
        {
            List<Fragment> results = new List<Fragment>();
            foreach (Fragment frag in this[key])
            {
                results.Add(frag.Clone());
            }
            return results;
        }

        public void addFragment(int zone1, int zone2, Fragment fragment)
        {
            // The smaller zone goes in the high word, so (0,1) and (1,0) share the key 1. Zone
            // values are cut to 16 bits.
            uint id = zone1 < zone2 ? MAKEDWORD((ushort)zone1, (ushort)zone2) : MAKEDWORD((ushort)zone2, (ushort)zone1);
            if (!this.ContainsKey(id))
            {
                this[id] = new List<Fragment>();
            }

            bool joined = false;
            // Tries the newest fragments first. A successful join appends the new edge to an
            // existing fragment, so the edge is not stored on its own.
            for (int i = this[id].Count - 1; i >= 0; i--)
            {
                if (this[id][i].join(fragment) == true)
                {
                    joined = true;
                    break;
                }
            }

            if (joined == false)
            {
                this[id].Add(fragment);
            }
        }

        public void addFragments(int hiWord, List<Fragment> fragments)
        {
            // The low word is 0, so every fragment bordering a zone lands in one list, whatever
            // zone lies on the other side.
            uint id = MAKEDWORD((ushort)hiWord, (ushort)0);
            if (!this.ContainsKey(id))
            {
                this[id] = new List<Fragment>();
            }

            this[id].AddRange(fragments);
        }

        /// <summary>
        /// Fragment i absorbs later fragments and is rescanned until a full pass joins nothing,
        /// because each join moves its ends. Absorbed fragments are set to null and only removed at
        /// the end, so indexes stay valid during the scan.
        /// </summary>
        public void joinAdjacentFragments()
        {
            foreach (List<Fragment> frags in this.Values)
            {
                for (int i = 0; i < frags.Count; i++)
                {
                    if (frags[i] == null)
                        continue;
                    //do multiple passes.
                    int join = 0;
                    do
                    {
                        join = 0;
                        for (int j = i + 1; j < frags.Count; j++)
                        {
                            if (frags[j] == null)
                                continue;
                            if (frags[i].join(frags[j]))
                            {
                                frags[j] = null;
                                join++;
                            }
                        }
                    } while (join > 0);
                }

                for (int i = frags.Count - 1; i >= 0; i--)
                {
                    if (frags[i] == null)
                    {
                        frags.RemoveAt(i);
                    }
                }
            }
        }
    }
}
