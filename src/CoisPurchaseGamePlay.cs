/*
 * A Unity component whose public methods each start a store purchase of one fixed product id
 * through CoinsPurchaseController. Billing is set up once in Awake, when the component wakes.
 */
using UnityEngine;
public class CoisPurchaseGamePlay : MonoBehaviour
{
    private void Awake()
    {
        GameBillingManagerExample.init();
    }
    public void AddCoinPackOne()
    {
        CoinsPurchaseController.purchase("coinpack1");
    }

    public void AddCoinPackTwo()
    {
        CoinsPurchaseController.purchase("coinpack2");
    }

    public void AddCoinPackThree()
    {
        CoinsPurchaseController.purchase("coinpack3");
    }
    public void AddDiamondPackOne()
    {
        CoinsPurchaseController.purchase("daimondpack1");
    }

    public void AddDiamondPackTwo()
    {
        CoinsPurchaseController.purchase("daimondpack2");
    }

    public void AddDiamondPackThree()
    {
        CoinsPurchaseController.purchase("daimondpack3");

    }

    public void Boost()
    {
        // This handler buys the "remove_ads" product.
        CoinsPurchaseController.purchase("remove_ads");
    }
}
