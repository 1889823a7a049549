/// <summary>
/// Each byte in the range is XORed into the high byte, then eight shifts apply 0x1021 whenever the
/// top bit was set; an empty range returns 0xFFFF.
/// </summary>
public class ToolMath
{
    /// <summary>
    /// 循环冗余值：CRC-16/CCITT-FALSE（多项式 0x1021，初值 0xFFFF）
    /// </summary>
    public static ushort GetCRC16(byte[] pBuffer, int pOffset, int pLength)
    {
        ushort tCrc = 0xFFFF;

        for (int i = pOffset; i < pOffset + pLength; i++)
        {
            tCrc ^= (ushort)(pBuffer[i] << 8);

            for (int j = 0; j < 8; j++)
            {
                tCrc = (tCrc & 0x8000) != 0 ? (ushort)((tCrc << 1) ^ 0x1021) : (ushort)(tCrc << 1);
            }
        }

        return tCrc;
    }
}
