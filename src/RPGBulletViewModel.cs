/*
 * Exposes the velocity and damage values and the UpdateDamage command over fields created in
 * RPGBulletViewModelBase.Bind, and ties that command to the controller in WireCommands.
 */
using System.Collections.Generic;

public class RPGBulletViewModel : RPGBulletViewModelBase
{
    #region Constructors
    public RPGBulletViewModel(RPGBulletControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public RPGBulletViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> VelocityProperty
    {
        get { return _VelocityProperty; }
    }

    public virtual float Velocity
    {
        // Reads through the base field, so this throws NullReferenceException if Bind has not yet
        // created it.
        get { return _VelocityProperty.Value; }
        set { _VelocityProperty.Value = value; }
    }

    public virtual P<float> DamageProperty
    {
        get { return _DamageProperty; }
    }

    public virtual float Damage
    {
        get { return _DamageProperty.Value; }
        set { _DamageProperty.Value = value; }
    }

    public virtual CommandWithSenderAndArgument<RPGBulletViewModel, float> UpdateDamage
    {
        get { return _UpdateDamage; }
        set { _UpdateDamage = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        RPGBulletControllerBase rPGBulletController = controller as RPGBulletControllerBase;
        // The controller must derive from RPGBulletControllerBase; otherwise the as-cast gives
        // null and taking its UpdateDamage method throws.
        UpdateDamage = new CommandWithSenderAndArgument<RPGBulletViewModel, float>(this, rPGBulletController.UpdateDamage);
    }
    #endregion
}
