/*
 * Adds the RPG fire-state flag, the RPGBullets collection and the RPGFire command to a gun view
 * model, backed by fields that RPGGunViewModelBase.Bind creates.
 */
using System.Collections.Generic;

public class RPGGunViewModel : RPGGunViewModelBase
{
    #region Constructors
    public RPGGunViewModel(RPGGunControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public RPGGunViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<bool> FireStateRPGProperty
    {
        get { return _FireStateRPGProperty; }
    }

    public virtual bool FireStateRPG
    {
        get { return _FireStateRPGProperty.Value; }
        set { _FireStateRPGProperty.Value = value; }
    }

    /// <summary>
    /// No setter; the collection instance comes from Bind and is null before it runs.
    /// </summary>
    public virtual ModelCollection<RPGBulletViewModel> RPGBullets
    {
        get { return _RPGBulletsProperty; }
    }

    public virtual CommandWithSender<RPGGunViewModel> RPGFire
    {
        get { return _RPGFire; }
        set { _RPGFire = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        RPGGunControllerBase rPGGunController = controller as RPGGunControllerBase;
        // Requires an RPGGunControllerBase; the gun base wiring runs first, then RPGFire is bound
        // to that controller's method.
        RPGFire = new CommandWithSender<RPGGunViewModel>(this, rPGGunController.RPGFire);
    }
    #endregion
}
