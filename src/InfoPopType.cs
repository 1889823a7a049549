/// <summary>
/// Selects the text InfoPopControl.Pop shows: wrong code or already got.
/// </summary>
public enum InfoPopType
{
    WrongGiftCode,
    HaveGetGift,
}
