// Stand-in for the SmartIAP billing plug-in. It records each purchase request and answers unpaid:
// nothing is ever granted. Only a test's own call may change that.
using System.Collections.Generic;

public class SmartIAP
{
    static readonly SmartIAP instance = new SmartIAP();
    public readonly List<string> Requests = new List<string>();
    public static SmartIAP Instance() { return instance; }
    public void Purchase(string productId) { Requests.Add(productId); UnityEngine.Player.Print("SmartIAP purchase " + productId + ": not paid"); }
}
