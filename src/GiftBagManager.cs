/*
 * Generates and redeems gift codes built from hexadecimal digits in ten character slots.
 * MakeGiveBagKey encodes a random byte, a prop id, a second random byte and a 16-bit
 * ToolMath.GetCRC16 value over those three. The first random byte's two digits sit at the two ends
 * of the code and pick the GiftKey row that places the other eight digits. DoGiveBag normalizes an
 * entered code, recovers the row from its ends, and reads the fields back through GetIntFromKey in
 * the order the generator wrote them. It then checks the CRC with ToCRCValue and, on success,
 * records the prop id in save data and schedules GiftDispose callbacks. ToIntOf underlies every
 * read and turns any failure into 0.
 */
using System;
using System.Text;

using UnityEngine;

public class GiftBagManager
{
    /// <summary>  
    /// 传入参数转换的整数  
    /// </summary>  
    public static int ToIntOf(string pCodeKey, params int[] pList)
    {
        // Convert.ToInt32 with base 16 accepts the 0x prefix, so the chosen characters parse as
        // one hex number, most significant first: key "3F0AC1" with indices 0 and 5 gives "0x31" =
        // 49.
        string str = "0x";

        try
        {
            foreach (int tInt in pList)
            {
                str += pCodeKey[tInt];
            }

            return Convert.ToInt32(str, 16);
        }
        catch
        {
            // An index outside the string, a non-hex character or more digits than an int holds
            // all land here, so callers cannot tell a failed read from a real 0.
            return 0;
        }
    }

    /// <summary>  
    /// 礼包码校验码  
    /// </summary>  
    public static int GetCRC(string pCodeKey)
    {
        // Four digits from fixed positions 1, 3, 5 and 7, so 0 to 0xFFFF.
        return ToIntOf(pCodeKey, 1, 3, 5, 7);
    }
    /// <summary>  
    /// 礼包码商品ID  
    /// </summary>  
    public static int GetPropId(string pCodeKey)
    {
        return ToIntOf(pCodeKey, 2, 6);
    }
    /// <summary>  
    /// 礼包码随机值，0x0~0xff  
    /// </summary>  
    public static int GetRandom(string pCodeKey)
    {
        return ToIntOf(pCodeKey, 0, 4);
    }

    /// <summary>  
    /// 循环冗余值  
    /// </summary>  
    public static ushort ToCRCValue(string pCodeKey, int[] pIndexList)
    {
        // Expects an eight-entry GiftKey row and builds six positions: the two code ends (first
        // random byte), then row entries 0 to 3 (prop id, then second random byte). The CRC digits
        // themselves are left out.
        int[] tIndexList = new int[pIndexList.Length - 2];
        tIndexList[0] = 0;
        tIndexList[1] = pCodeKey.Length - 1;

        for (int i = 0; i < pIndexList.Length - 4; i++)
        {
            tIndexList[i + 2] = pIndexList[i];
        }

        // Rebuilds the value MakeGiveBagKey checksums: random bytes 3F and C1 around prop 0A read
        // as 0x3F0AC1 = 4131521.
        int tCodeValue = ToIntOf(pCodeKey, tIndexList);
        // Uses the int's four bytes in platform byte order, built the same way as in
        // MakeGiveBagKey, so both CRCs cover identical buffers.
        byte[] tBuffer = BitConverter.GetBytes(tCodeValue);

        return ToolMath.GetCRC16(tBuffer, 0, tBuffer.Length);
    }

    /// <summary>  
    /// 长度位置对齐，将十进制转十六进制并对齐长度  
    /// </summary>  
    public static string ToFit0x(int pValue, int pLen)
    {
        // Uppercase hex with left zero padding. A longer value is returned whole: 10 with length 2
        // gives "0A", but 300 gives "12C".
        string tStr = String.Format("{0:X}", pValue);

        if (tStr.Length >= pLen)
        {
            return tStr;
        }

        int tOfLen = pLen - tStr.Length;

        for (int i = 0; i < tOfLen; i++)
        {
            tStr = tStr.Insert(0, "0");
        }

        return tStr;
    }

    /// <summary>  
    /// 分析字符key  
    /// </summary>  
    private static int GetIntFromKey(string pCodeKey, int pCount, int[] pIndexList, ref int pIndex)
    {
        // Takes pCount row entries starting at pIndex and advances it, so successive calls walk
        // the row in order.
        int[] tIndexDetail = new int[pCount];

        for (int i = 0; i < pCount; i++)
        {
            tIndexDetail[i] = pIndexList[pIndex++];
        }

        return ToIntOf(pCodeKey, tIndexDetail);
    }

    /// <summary>  
    /// 执行礼包  
    /// </summary>  
    public static void DoGiveBag(string pCodeKey)
    {
        // Uppercasing and dropping spaces and dashes lets lowercase or grouped input match the
        // uppercase digits ToFit0x writes.
        pCodeKey = pCodeKey.ToUpper();
        pCodeKey = pCodeKey.Replace(" ", string.Empty);
        pCodeKey = pCodeKey.Replace("-", string.Empty);

        // The first and last characters give the row index. For an empty code, ToIntOf yields 0,
        // every field then reads as 0, and the CRC check turns it away.
        int tIndex = ToIntOf(pCodeKey, 0, pCodeKey.Length - 1);

        // A code ending in FF gives 255, beyond the 255-row table. This path returns without any
        // popup.
        if (tIndex < 0 || tIndex >= GiftKey.keyList.Count)
        {
            return;
        }

        int[] tIndexList = GiftKey.keyList[tIndex];
        int tCountIndex = 0;
        // The reads must follow the SortOfKey order in MakeGiveBagKey: prop id from row entries
        // 0-1, the middle read moves past entries 2-3, and the CRC comes from entries 4-7.
        int tPropValue = GetIntFromKey(pCodeKey, 2, tIndexList, ref tCountIndex);
        int tRandomValue = GetIntFromKey(pCodeKey, 2, tIndexList, ref tCountIndex);
        int tCRC = GetIntFromKey(pCodeKey, 4, tIndexList, ref tCountIndex);

        // A CRC of 0 is refused outright, which also catches CRC digits that could not be parsed.
        if (tCRC == 0 || tCRC != ToCRCValue(pCodeKey, tIndexList))
        {
            TimeManager.AddTimeBack(GiftDispose.ShowGiftBagError, 0.0f, 0.2f, 1);
            return;
        }

        // Two hex digits cap the value at 255, so this mainly excludes 0, including a failed read.
        if (tPropValue <= 0 || tPropValue > 255)
        {
            TimeManager.AddTimeBack(GiftDispose.ShowGiftBagError, 0.0f, 0.2f, 1);
            return;
        }

        Debug.Log("_propId = " + tPropValue);

        // Use is tracked per prop id, not per code, so a different code for an already claimed id
        // counts as reused.
        if (Save.GetGiftBagData().giftBagList.Contains(tPropValue))
        {
            TimeManager.AddTimeBack(GiftDispose.ShowGiftBagReUse, 0.0f, 0.2f, 1);
            return;
        }

        Save.GetGiftBagData().giftBagList.Add(tPropValue);

        Pay.SendEvent("LB_" + tPropValue);

        // tPropValue travels as the callback argument that ShowGiftBagWindow casts back to int.
        TimeManager.AddTimeBack(GiftDispose.ShowGiftBagWindow, 0.0f, 0.2f, 1, tPropValue);
    }

    /// <summary>  
    /// 排序礼包码  
    /// </summary>  
    private static void SortOfKey(string pKey, ref string[] pKeyPanel, ref int pIndex, int[] pIndexList)
    {
        for (int i = 0; i < pKey.Length; i++)
        {
            pKeyPanel[pIndexList[pIndex++]] = pKey[i].ToString();
        }
    }

    /// <summary>  
    /// 生成礼包码  
    /// </summary>  
    public static string MakeGiveBagKey(int pPropId)
    {
        // Random.Range with int bounds excludes the maximum, so both random bytes are 0 to 254,
        // and the first always indexes one of GiftKey's 255 rows.
        int tValueRandom = UnityEngine.Random.Range(0, 255);
        string tKeyRandom = ToFit0x(tValueRandom, 2);

        // The layout holds only while pPropId stays 0 to 255, so that ToFit0x returns exactly two
        // digits.
        string tKeyCode = ToFit0x(pPropId, 2);
        int tValueRandom2 = UnityEngine.Random.Range(0, 255);
        string tKeyRandom2 = ToFit0x(tValueRandom2, 2);
        string tKeyOfMake = tKeyRandom + tKeyCode + tKeyRandom2;
        int tValueOfCrc = ToIntOf(tKeyOfMake, 0, 1, 2, 3, 4, 5);

        byte[] tBuffer = BitConverter.GetBytes(tValueOfCrc);
        ushort tCrc16 = ToolMath.GetCRC16(tBuffer, 0, tBuffer.Length);

        string tCrcStr = ToFit0x(tCrc16, 4);

        int tCountIndex = 0;
        int[] tIndexList = GiftKey.keyList[tValueRandom];

        // Slots 0 and 9 carry the row index so DoGiveBag can find the layout before reading
        // anything else.
        string[] tCodeList = new string[10];
        tCodeList[0] = tKeyRandom[0].ToString();
        tCodeList[tCodeList.Length - 1] = tKeyRandom[1].ToString();

        SortOfKey(tKeyCode, ref tCodeList, ref tCountIndex, tIndexList);
        SortOfKey(tKeyRandom2, ref tCodeList, ref tCountIndex, tIndexList);
        // With prop 0x0A, first random 0 (row 0: 3,7,8,4,1,5,2,6) and second random 0xC1, the
        // slots read 0, c0, c2, 0, 1, c1, c3, A, C, 0, where c0 to c3 are the CRC digits.
        SortOfKey(tCrcStr, ref tCodeList, ref tCountIndex, tIndexList);

        string tStrResult = string.Empty;

        // A slot no row entry names stays null and adds nothing, shortening the code.
        for (int i = 0; i < tCodeList.Length; i++)
        {
            tStrResult += tCodeList[i];
        }

        return tStrResult;
    }
}
