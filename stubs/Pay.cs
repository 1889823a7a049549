// Stand-in for the bridge to the payment and statistics SDK, which is not rebuilt here: it only logs the event.
using UnityEngine;

public class Pay
{
    public static void SendEvent(string pEventName)
    {
        Debug.Log("Pay.SendEvent " + pEventName);
    }
}
