// Stand-in for the in-app billing plug-in: no store is reached. Every purchase is asked of the
// stand-in store, which answers "not purchased"; only a test's own call may change that answer.
using System.Collections.Generic;
using UnityEngine;

public static class GameBillingManagerExample
{
    public static bool IsInited { get; internal set; }

    public static void init()
    {
        IsInited = true;
        Loop.Log("store connected");
    }
}

public static class CoinsPurchaseController
{
    /// <summary>Each product id asked for, in order.</summary>
    public static readonly List<string> Requests = new List<string>();
    /// <summary>Product ids the store said were bought.</summary>
    public static readonly List<string> Purchased = new List<string>();
    /// <summary>The store's answer; false unless a test sets it.</summary>
    public static bool StoreAnswersPurchased;

    public static void purchase(string productId)
    {
        Requests.Add(productId);
        if (GameBillingManagerExample.IsInited && StoreAnswersPurchased) Purchased.Add(productId);
        Loop.Log("store " + productId + ": " + (Purchased.Contains(productId) ? "purchased" : "not purchased"));
    }
}
