/*
 * Holds the layouts that gift codes use to scatter their fields. Row N lists the code positions
 * for the prop id (entries 0-1), the second random byte (2-3) and the CRC (4-7) of a code whose
 * first and last characters spell N in hex. MakeGiveBagKey picks a row from its first random byte
 * and writes characters by it. DoGiveBag recovers N from the code's ends and reads the same
 * positions back, while ToCRCValue uses entries 0-3 to rebuild the checked value. The static
 * constructor builds the table once, with 255 rows at indices 0 to 254.
 */
using System.Collections.Generic;

using UnityEngine;

public class GiftKey
{
    /// <summary>  
    /// 静态礼包码位置  
    /// </summary>  
    public static List<int[]> keyList;

    /// <summary>
    /// A static constructor runs once, before keyList is first read.
    /// </summary>
    static GiftKey()
    {
        // Rows are collected in a local list and only published by the final assignment.
        List<int[]> tList = new List<int[]>();

        // Indices 0 to 13, hex 00 to 0D. Row 0, used when a code starts and ends with 0, puts the
        // prop digits at positions 3 and 7, the second random byte at 8 and 4, and the CRC digits
        // at 1, 5, 2 and 6. To fill every slot of a ten-character code, a row must name each of
        // positions 1 to 8 once.
        tList.Add(new int[] { 3, 7, 8, 4, 1, 5, 2, 6 });
        tList.Add(new int[] { 1, 4, 2, 3, 8, 5, 6, 7 });
        tList.Add(new int[] { 2, 7, 8, 1, 4, 6, 5, 3 });
        tList.Add(new int[] { 1, 3, 5, 7, 2, 8, 6, 4 });
        tList.Add(new int[] { 1, 5, 2, 6, 3, 8, 4, 7 });
        tList.Add(new int[] { 7, 4, 1, 3, 2, 6, 5, 8 });
        tList.Add(new int[] { 1, 3, 7, 6, 2, 5, 4, 8 });
        tList.Add(new int[] { 3, 2, 6, 8, 5, 4, 7, 1 });
        tList.Add(new int[] { 8, 1, 5, 4, 6, 7, 3, 2 });
        tList.Add(new int[] { 7, 2, 5, 4, 1, 3, 8, 6 });
        tList.Add(new int[] { 7, 6, 2, 1, 5, 3, 4, 8 });
        tList.Add(new int[] { 5, 6, 4, 1, 2, 3, 7, 8 });
        tList.Add(new int[] { 3, 2, 1, 8, 4, 5, 6, 7 });
        tList.Add(new int[] { 4, 3, 5, 1, 6, 7, 2, 8 });

        // Indices 14 to 23, hex 0E to 17: codes starting 0 and ending E or F, or starting 1 and
        // ending 0 to 7.
        tList.Add(new int[] { 7, 4, 8, 6, 2, 3, 5, 1 });
        tList.Add(new int[] { 2, 1, 8, 4, 7, 5, 6, 3 });
        tList.Add(new int[] { 8, 7, 5, 3, 6, 1, 4, 2 });
        tList.Add(new int[] { 3, 2, 5, 8, 4, 6, 7, 1 });
        tList.Add(new int[] { 5, 7, 4, 2, 1, 6, 8, 3 });
        tList.Add(new int[] { 4, 5, 7, 8, 2, 6, 1, 3 });
        tList.Add(new int[] { 3, 1, 2, 5, 6, 4, 7, 8 });
        tList.Add(new int[] { 5, 7, 1, 3, 2, 4, 8, 6 });
        tList.Add(new int[] { 6, 3, 5, 1, 8, 7, 4, 2 });
        tList.Add(new int[] { 6, 2, 8, 4, 1, 3, 7, 5 });

        // Indices 24 to 33, hex 18 to 21: start 1 with end 8 to F, or start 2 with end 0 or 1.
        tList.Add(new int[] { 3, 8, 2, 5, 4, 6, 7, 1 });
        tList.Add(new int[] { 7, 5, 4, 1, 3, 8, 2, 6 });
        tList.Add(new int[] { 8, 5, 6, 1, 7, 4, 3, 2 });
        tList.Add(new int[] { 1, 2, 3, 8, 6, 4, 7, 5 });
        tList.Add(new int[] { 5, 7, 3, 4, 6, 2, 8, 1 });
        tList.Add(new int[] { 1, 8, 3, 2, 4, 6, 7, 5 });
        tList.Add(new int[] { 6, 5, 8, 1, 3, 4, 7, 2 });
        tList.Add(new int[] { 4, 3, 7, 1, 8, 5, 6, 2 });
        tList.Add(new int[] { 1, 2, 4, 5, 8, 6, 7, 3 });
        tList.Add(new int[] { 6, 3, 7, 5, 2, 4, 1, 8 });

        // Indices 34 to 43, hex 22 to 2B: codes starting 2 and ending 2 to B.
        tList.Add(new int[] { 2, 7, 6, 3, 4, 1, 8, 5 });
        tList.Add(new int[] { 1, 4, 7, 8, 3, 6, 2, 5 });
        tList.Add(new int[] { 7, 3, 6, 2, 5, 1, 4, 8 });
        tList.Add(new int[] { 3, 5, 6, 4, 2, 8, 1, 7 });
        tList.Add(new int[] { 1, 8, 7, 5, 4, 2, 3, 6 });
        tList.Add(new int[] { 3, 2, 6, 5, 1, 4, 8, 7 });
        tList.Add(new int[] { 7, 5, 1, 4, 2, 3, 6, 8 });
        tList.Add(new int[] { 1, 4, 7, 8, 5, 3, 2, 6 });
        tList.Add(new int[] { 4, 8, 2, 7, 5, 1, 3, 6 });
        tList.Add(new int[] { 1, 3, 8, 7, 2, 6, 4, 5 });

        // Indices 44 to 53, hex 2C to 35: start 2 with end C to F, or start 3 with end 0 to 5.
        tList.Add(new int[] { 1, 6, 5, 4, 7, 3, 8, 2 });
        tList.Add(new int[] { 4, 6, 1, 7, 8, 2, 5, 3 });
        tList.Add(new int[] { 3, 4, 1, 6, 7, 2, 8, 5 });
        tList.Add(new int[] { 7, 2, 1, 8, 4, 5, 6, 3 });
        tList.Add(new int[] { 8, 7, 3, 5, 1, 6, 2, 4 });
        tList.Add(new int[] { 1, 2, 4, 8, 3, 5, 7, 6 });
        tList.Add(new int[] { 6, 7, 3, 4, 2, 1, 8, 5 });
        tList.Add(new int[] { 2, 7, 8, 3, 6, 4, 1, 5 });
        tList.Add(new int[] { 7, 2, 4, 6, 8, 1, 5, 3 });
        tList.Add(new int[] { 2, 8, 3, 4, 1, 7, 5, 6 });

        // Indices 54 to 63, hex 36 to 3F: codes starting 3 and ending 6 to F.
        tList.Add(new int[] { 1, 7, 8, 4, 3, 2, 5, 6 });
        tList.Add(new int[] { 2, 5, 3, 6, 8, 4, 7, 1 });
        tList.Add(new int[] { 2, 3, 8, 6, 4, 1, 7, 5 });
        tList.Add(new int[] { 4, 3, 5, 6, 8, 7, 2, 1 });
        tList.Add(new int[] { 1, 8, 6, 2, 7, 5, 3, 4 });
        tList.Add(new int[] { 4, 5, 8, 1, 3, 7, 6, 2 });
        tList.Add(new int[] { 4, 6, 7, 5, 8, 1, 3, 2 });
        tList.Add(new int[] { 1, 6, 5, 2, 7, 4, 3, 8 });
        tList.Add(new int[] { 8, 4, 2, 5, 7, 1, 3, 6 });
        tList.Add(new int[] { 8, 1, 3, 2, 7, 6, 5, 4 });

        // Indices 64 to 73, hex 40 to 49. Row 64 here places the prop digits at 3 and 8, the
        // second random byte at 5 and 4, and the CRC digits at 2, 1, 6 and 7.
        tList.Add(new int[] { 3, 8, 5, 4, 2, 1, 6, 7 });
        tList.Add(new int[] { 5, 7, 8, 3, 4, 6, 1, 2 });
        tList.Add(new int[] { 1, 2, 3, 8, 7, 4, 6, 5 });
        tList.Add(new int[] { 4, 7, 2, 5, 8, 3, 6, 1 });
        tList.Add(new int[] { 4, 6, 3, 5, 2, 7, 1, 8 });
        tList.Add(new int[] { 5, 3, 4, 8, 2, 6, 7, 1 });
        tList.Add(new int[] { 5, 1, 7, 8, 4, 3, 6, 2 });
        tList.Add(new int[] { 8, 7, 1, 2, 6, 3, 5, 4 });
        tList.Add(new int[] { 5, 3, 2, 7, 8, 4, 1, 6 });
        tList.Add(new int[] { 5, 4, 2, 8, 7, 1, 6, 3 });

        // Indices 74 to 83, hex 4A to 53: start 4 with end A to F, or start 5 with end 0 to 3.
        tList.Add(new int[] { 6, 2, 3, 7, 8, 1, 5, 4 });
        tList.Add(new int[] { 1, 7, 2, 5, 8, 3, 4, 6 });
        tList.Add(new int[] { 6, 8, 2, 7, 4, 3, 5, 1 });
        tList.Add(new int[] { 2, 5, 7, 6, 1, 8, 3, 4 });
        tList.Add(new int[] { 5, 7, 2, 6, 8, 1, 4, 3 });
        tList.Add(new int[] { 1, 5, 2, 7, 4, 6, 8, 3 });
        tList.Add(new int[] { 8, 6, 7, 5, 3, 4, 2, 1 });
        tList.Add(new int[] { 5, 4, 6, 7, 3, 2, 8, 1 });
        tList.Add(new int[] { 6, 1, 8, 7, 5, 2, 3, 4 });
        tList.Add(new int[] { 4, 8, 7, 1, 2, 6, 5, 3 });

        // Indices 84 to 93, hex 54 to 5D: codes starting 5 and ending 4 to D.
        tList.Add(new int[] { 2, 8, 1, 3, 4, 6, 5, 7 });
        tList.Add(new int[] { 7, 3, 1, 5, 2, 4, 6, 8 });
        tList.Add(new int[] { 2, 6, 3, 8, 7, 4, 1, 5 });
        tList.Add(new int[] { 1, 2, 3, 7, 8, 5, 4, 6 });
        tList.Add(new int[] { 4, 3, 5, 1, 8, 2, 7, 6 });
        tList.Add(new int[] { 1, 6, 5, 7, 3, 2, 4, 8 });
        tList.Add(new int[] { 5, 7, 1, 6, 3, 4, 2, 8 });
        tList.Add(new int[] { 5, 1, 7, 4, 2, 6, 8, 3 });
        tList.Add(new int[] { 2, 1, 8, 3, 6, 4, 7, 5 });
        tList.Add(new int[] { 7, 2, 4, 3, 8, 1, 6, 5 });

        // Indices 94 to 103, hex 5E to 67: start 5 with end E or F, or start 6 with end 0 to 7.
        tList.Add(new int[] { 3, 8, 2, 4, 1, 6, 5, 7 });
        tList.Add(new int[] { 3, 7, 8, 6, 4, 1, 5, 2 });
        tList.Add(new int[] { 4, 3, 2, 8, 7, 1, 6, 5 });
        tList.Add(new int[] { 8, 5, 6, 3, 2, 1, 4, 7 });
        tList.Add(new int[] { 1, 3, 4, 2, 8, 5, 6, 7 });
        tList.Add(new int[] { 3, 5, 4, 7, 6, 2, 1, 8 });
        tList.Add(new int[] { 6, 3, 7, 1, 2, 8, 5, 4 });
        tList.Add(new int[] { 5, 2, 1, 8, 6, 7, 4, 3 });
        tList.Add(new int[] { 2, 1, 8, 4, 3, 6, 5, 7 });
        tList.Add(new int[] { 5, 4, 6, 2, 1, 7, 8, 3 });

        // Indices 104 to 113, hex 68 to 71: start 6 with end 8 to F, or start 7 with end 0 or 1.
        tList.Add(new int[] { 1, 4, 8, 6, 5, 3, 2, 7 });
        tList.Add(new int[] { 5, 2, 7, 1, 6, 4, 3, 8 });
        tList.Add(new int[] { 3, 6, 8, 7, 2, 1, 5, 4 });
        tList.Add(new int[] { 3, 1, 6, 2, 5, 4, 7, 8 });
        tList.Add(new int[] { 5, 6, 2, 4, 8, 7, 3, 1 });
        tList.Add(new int[] { 7, 2, 1, 5, 3, 4, 6, 8 });
        tList.Add(new int[] { 3, 4, 5, 8, 1, 2, 7, 6 });
        tList.Add(new int[] { 2, 8, 7, 3, 1, 5, 6, 4 });
        tList.Add(new int[] { 1, 7, 2, 5, 8, 4, 6, 3 });
        tList.Add(new int[] { 8, 5, 2, 1, 6, 3, 7, 4 });

        // Indices 114 to 123, hex 72 to 7B. Row 114 reads the prop from positions 7 and 3, the
        // second random byte from 6 and 1, and the CRC from 8, 5, 4 and 2.
        tList.Add(new int[] { 7, 3, 6, 1, 8, 5, 4, 2 });
        tList.Add(new int[] { 8, 7, 4, 6, 2, 1, 5, 3 });
        tList.Add(new int[] { 1, 6, 4, 5, 8, 2, 3, 7 });
        tList.Add(new int[] { 7, 2, 8, 1, 6, 4, 5, 3 });
        tList.Add(new int[] { 5, 8, 1, 3, 7, 2, 6, 4 });
        tList.Add(new int[] { 1, 8, 5, 4, 2, 7, 3, 6 });
        tList.Add(new int[] { 6, 1, 2, 4, 8, 3, 5, 7 });
        tList.Add(new int[] { 4, 7, 1, 2, 3, 6, 8, 5 });
        tList.Add(new int[] { 4, 3, 1, 2, 5, 7, 8, 6 });
        tList.Add(new int[] { 4, 1, 2, 3, 5, 7, 8, 6 });

        // Indices 124 to 133, hex 7C to 85: start 7 with end C to F, or start 8 with end 0 to 5.
        tList.Add(new int[] { 3, 4, 8, 1, 5, 7, 2, 6 });
        tList.Add(new int[] { 5, 7, 6, 2, 4, 1, 8, 3 });
        tList.Add(new int[] { 6, 8, 2, 1, 4, 5, 3, 7 });
        tList.Add(new int[] { 1, 7, 3, 8, 6, 4, 5, 2 });
        tList.Add(new int[] { 7, 5, 3, 2, 4, 1, 6, 8 });
        tList.Add(new int[] { 1, 5, 7, 4, 3, 2, 8, 6 });
        tList.Add(new int[] { 7, 6, 2, 3, 1, 5, 8, 4 });
        tList.Add(new int[] { 6, 8, 3, 2, 5, 1, 7, 4 });
        tList.Add(new int[] { 5, 4, 8, 3, 2, 6, 1, 7 });
        tList.Add(new int[] { 8, 4, 6, 7, 1, 5, 2, 3 });

        // Indices 134 to 143, hex 86 to 8F: codes starting 8 and ending 6 to F.
        tList.Add(new int[] { 3, 7, 5, 8, 6, 1, 2, 4 });
        tList.Add(new int[] { 3, 6, 4, 2, 1, 5, 7, 8 });
        tList.Add(new int[] { 2, 1, 6, 8, 3, 7, 5, 4 });
        tList.Add(new int[] { 5, 4, 2, 3, 7, 1, 8, 6 });
        tList.Add(new int[] { 7, 2, 1, 5, 8, 4, 6, 3 });
        tList.Add(new int[] { 5, 1, 2, 7, 8, 3, 4, 6 });
        tList.Add(new int[] { 8, 2, 3, 7, 5, 4, 6, 1 });
        tList.Add(new int[] { 2, 7, 1, 3, 5, 4, 8, 6 });
        tList.Add(new int[] { 7, 1, 3, 6, 2, 4, 5, 8 });
        tList.Add(new int[] { 1, 3, 5, 2, 4, 7, 8, 6 });

        // Indices 144 to 153, hex 90 to 99: codes starting 9 and ending 0 to 9.
        tList.Add(new int[] { 1, 4, 5, 7, 8, 6, 2, 3 });
        tList.Add(new int[] { 1, 5, 6, 3, 8, 4, 2, 7 });
        tList.Add(new int[] { 6, 1, 3, 4, 8, 2, 5, 7 });
        tList.Add(new int[] { 6, 4, 2, 7, 8, 5, 1, 3 });
        tList.Add(new int[] { 4, 6, 1, 2, 7, 8, 5, 3 });
        tList.Add(new int[] { 4, 7, 1, 5, 2, 8, 3, 6 });
        tList.Add(new int[] { 4, 7, 1, 6, 8, 3, 5, 2 });
        tList.Add(new int[] { 1, 5, 8, 2, 3, 7, 4, 6 });
        tList.Add(new int[] { 3, 2, 7, 1, 4, 6, 5, 8 });
        tList.Add(new int[] { 2, 6, 7, 1, 3, 8, 5, 4 });

        // Indices 154 to 163, hex 9A to A3: start 9 with end A to F, or start A with end 0 to 3.
        tList.Add(new int[] { 7, 3, 4, 1, 8, 6, 5, 2 });
        tList.Add(new int[] { 6, 3, 4, 8, 1, 7, 5, 2 });
        tList.Add(new int[] { 5, 7, 8, 2, 6, 3, 4, 1 });
        tList.Add(new int[] { 2, 8, 6, 7, 5, 3, 4, 1 });
        tList.Add(new int[] { 6, 7, 1, 3, 8, 2, 4, 5 });
        tList.Add(new int[] { 8, 2, 5, 1, 3, 6, 7, 4 });
        tList.Add(new int[] { 4, 7, 6, 8, 3, 1, 2, 5 });
        tList.Add(new int[] { 2, 1, 7, 4, 5, 6, 3, 8 });
        tList.Add(new int[] { 3, 2, 5, 7, 4, 6, 8, 1 });
        tList.Add(new int[] { 6, 8, 1, 2, 7, 4, 3, 5 });

        // Indices 164 to 173, hex A4 to AD: codes starting A and ending 4 to D.
        tList.Add(new int[] { 1, 4, 5, 7, 3, 6, 8, 2 });
        tList.Add(new int[] { 7, 4, 3, 2, 8, 1, 6, 5 });
        tList.Add(new int[] { 1, 8, 4, 6, 7, 3, 2, 5 });
        tList.Add(new int[] { 8, 3, 1, 2, 4, 6, 7, 5 });
        tList.Add(new int[] { 8, 6, 1, 5, 2, 7, 3, 4 });
        tList.Add(new int[] { 7, 3, 6, 2, 4, 5, 1, 8 });
        tList.Add(new int[] { 4, 2, 7, 5, 3, 1, 6, 8 });
        tList.Add(new int[] { 1, 5, 8, 4, 3, 7, 2, 6 });
        tList.Add(new int[] { 6, 5, 4, 2, 3, 7, 1, 8 });
        tList.Add(new int[] { 6, 4, 8, 1, 7, 3, 2, 5 });

        // Indices 174 to 183, hex AE to B7: start A with end E or F, or start B with end 0 to 7.
        tList.Add(new int[] { 6, 3, 4, 1, 8, 2, 7, 5 });
        tList.Add(new int[] { 2, 1, 7, 6, 5, 3, 8, 4 });
        tList.Add(new int[] { 1, 7, 4, 8, 6, 5, 3, 2 });
        tList.Add(new int[] { 5, 6, 2, 7, 4, 8, 3, 1 });
        tList.Add(new int[] { 7, 5, 3, 8, 2, 4, 6, 1 });
        tList.Add(new int[] { 3, 6, 4, 2, 5, 8, 7, 1 });
        tList.Add(new int[] { 6, 1, 5, 8, 3, 2, 7, 4 });
        tList.Add(new int[] { 2, 8, 1, 5, 7, 6, 3, 4 });
        tList.Add(new int[] { 8, 3, 5, 2, 7, 6, 4, 1 });
        tList.Add(new int[] { 1, 6, 5, 8, 2, 7, 3, 4 });

        // Indices 184 to 193, hex B8 to C1. A code beginning B and ending 8 is row 184, whose prop
        // digits sit at positions 7 and 3.
        tList.Add(new int[] { 7, 3, 8, 1, 5, 4, 6, 2 });
        tList.Add(new int[] { 1, 2, 4, 6, 3, 7, 8, 5 });
        tList.Add(new int[] { 4, 1, 5, 2, 8, 7, 6, 3 });
        tList.Add(new int[] { 5, 8, 6, 3, 1, 7, 2, 4 });
        tList.Add(new int[] { 4, 3, 1, 8, 2, 5, 6, 7 });
        tList.Add(new int[] { 3, 6, 5, 7, 8, 1, 4, 2 });
        tList.Add(new int[] { 6, 7, 2, 3, 5, 8, 1, 4 });
        tList.Add(new int[] { 3, 4, 7, 1, 5, 2, 6, 8 });
        tList.Add(new int[] { 1, 6, 8, 2, 5, 7, 3, 4 });
        tList.Add(new int[] { 8, 3, 6, 1, 2, 4, 5, 7 });

        // Indices 194 to 203, hex C2 to CB: codes starting C and ending 2 to B.
        tList.Add(new int[] { 4, 2, 5, 7, 3, 8, 1, 6 });
        tList.Add(new int[] { 4, 3, 7, 8, 5, 2, 1, 6 });
        tList.Add(new int[] { 3, 4, 8, 6, 5, 7, 2, 1 });
        tList.Add(new int[] { 7, 8, 3, 4, 5, 1, 2, 6 });
        tList.Add(new int[] { 3, 8, 5, 4, 7, 6, 1, 2 });
        tList.Add(new int[] { 4, 3, 7, 2, 5, 6, 8, 1 });
        tList.Add(new int[] { 5, 7, 6, 3, 1, 2, 8, 4 });
        tList.Add(new int[] { 4, 7, 3, 6, 1, 2, 8, 5 });
        tList.Add(new int[] { 5, 8, 7, 3, 6, 1, 4, 2 });
        tList.Add(new int[] { 8, 6, 5, 7, 3, 4, 2, 1 });

        // Indices 204 to 213, hex CC to D5: start C with end C to F, or start D with end 0 to 5.
        tList.Add(new int[] { 4, 3, 7, 5, 1, 2, 6, 8 });
        tList.Add(new int[] { 4, 2, 6, 3, 5, 7, 8, 1 });
        tList.Add(new int[] { 2, 1, 4, 5, 3, 8, 6, 7 });
        tList.Add(new int[] { 3, 2, 1, 4, 7, 5, 6, 8 });
        tList.Add(new int[] { 6, 2, 8, 5, 3, 4, 7, 1 });
        tList.Add(new int[] { 3, 1, 2, 5, 7, 4, 6, 8 });
        tList.Add(new int[] { 2, 5, 6, 1, 8, 4, 7, 3 });
        tList.Add(new int[] { 1, 7, 4, 3, 5, 6, 2, 8 });
        tList.Add(new int[] { 4, 8, 5, 1, 7, 3, 6, 2 });
        tList.Add(new int[] { 2, 8, 7, 5, 1, 3, 4, 6 });

        // Indices 214 to 223, hex D6 to DF: codes starting D and ending 6 to F.
        tList.Add(new int[] { 2, 7, 3, 1, 4, 6, 8, 5 });
        tList.Add(new int[] { 1, 4, 2, 5, 7, 6, 3, 8 });
        tList.Add(new int[] { 2, 3, 5, 4, 1, 6, 8, 7 });
        tList.Add(new int[] { 3, 5, 6, 8, 2, 7, 4, 1 });
        tList.Add(new int[] { 7, 3, 2, 5, 1, 4, 8, 6 });
        tList.Add(new int[] { 7, 1, 4, 8, 3, 6, 2, 5 });
        tList.Add(new int[] { 4, 3, 7, 6, 8, 5, 1, 2 });
        tList.Add(new int[] { 8, 2, 5, 1, 4, 7, 3, 6 });
        tList.Add(new int[] { 3, 7, 5, 2, 6, 1, 4, 8 });
        tList.Add(new int[] { 8, 1, 2, 5, 6, 3, 7, 4 });

        // Indices 224 to 233, hex E0 to E9: codes starting E and ending 0 to 9.
        tList.Add(new int[] { 2, 1, 5, 3, 6, 7, 4, 8 });
        tList.Add(new int[] { 5, 2, 1, 3, 7, 6, 4, 8 });
        tList.Add(new int[] { 6, 5, 1, 4, 3, 7, 2, 8 });
        tList.Add(new int[] { 1, 8, 6, 2, 7, 5, 4, 3 });
        tList.Add(new int[] { 8, 5, 7, 6, 3, 2, 1, 4 });
        tList.Add(new int[] { 2, 1, 4, 7, 5, 3, 6, 8 });
        tList.Add(new int[] { 7, 8, 2, 5, 4, 3, 6, 1 });
        tList.Add(new int[] { 6, 4, 3, 8, 1, 5, 2, 7 });
        tList.Add(new int[] { 6, 4, 2, 7, 3, 8, 5, 1 });
        tList.Add(new int[] { 7, 8, 3, 4, 1, 5, 6, 2 });

        // Indices 234 to 243, hex EA to F3: start E with end A to F, or start F with end 0 to 3.
        tList.Add(new int[] { 8, 7, 3, 4, 6, 2, 5, 1 });
        tList.Add(new int[] { 6, 7, 5, 3, 2, 4, 8, 1 });
        tList.Add(new int[] { 3, 6, 8, 1, 5, 7, 2, 4 });
        tList.Add(new int[] { 7, 6, 8, 1, 3, 4, 2, 5 });
        tList.Add(new int[] { 7, 1, 6, 5, 3, 2, 4, 8 });
        tList.Add(new int[] { 4, 7, 5, 6, 8, 2, 1, 3 });
        tList.Add(new int[] { 5, 1, 7, 2, 3, 6, 8, 4 });
        tList.Add(new int[] { 3, 1, 5, 4, 8, 2, 6, 7 });
        tList.Add(new int[] { 2, 4, 1, 5, 7, 6, 3, 8 });
        tList.Add(new int[] { 8, 3, 1, 6, 5, 7, 2, 4 });

        // Indices 244 to 253, hex F4 to FD. For row 244, ToCRCValue reads the two ends, then
        // positions 6, 2, 8 and 3.
        tList.Add(new int[] { 6, 2, 8, 3, 1, 5, 7, 4 });
        tList.Add(new int[] { 3, 4, 6, 8, 7, 2, 5, 1 });
        tList.Add(new int[] { 5, 6, 2, 1, 4, 7, 8, 3 });
        tList.Add(new int[] { 7, 5, 2, 3, 4, 1, 6, 8 });
        tList.Add(new int[] { 4, 6, 5, 2, 7, 1, 8, 3 });
        tList.Add(new int[] { 1, 8, 5, 3, 6, 7, 4, 2 });
        tList.Add(new int[] { 2, 7, 1, 5, 6, 8, 3, 4 });
        tList.Add(new int[] { 3, 6, 8, 5, 7, 1, 2, 4 });
        tList.Add(new int[] { 4, 2, 1, 6, 5, 3, 7, 8 });
        tList.Add(new int[] { 6, 7, 8, 2, 3, 5, 1, 4 });

        // Index 254 (begins F, ends E), the highest value MakeGiveBagKey's Random.Range(0, 255)
        // yields. A code ending FF maps to 255, which DoGiveBag refuses because Count is 255.
        tList.Add(new int[] { 7, 4, 2, 8, 3, 5, 1, 6 });

        // Published only after every row is added.
        keyList = tList;
    }
}
