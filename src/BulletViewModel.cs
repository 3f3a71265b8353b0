/*
 * Exposes the bullet's velocity and its two update commands as public members over the base's
 * fields. It wires each command to the method of the same name on its controller, so executing
 * UpdateHealth runs the controller's UpdateHealth with this bullet as the sender.
 */
using System.Collections.Generic;

public class BulletViewModel : BulletViewModelBase
{
    #region Constructors
    public BulletViewModel(BulletControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public BulletViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<int> VelocityProperty
    {
        get { return _VelocityProperty; }
    }

    /// <summary>
    /// Reads and writes go through the holder, so Bind must have created it before Velocity is
    /// used.
    /// </summary>
    public virtual int Velocity
    {
        get { return _VelocityProperty.Value; }
        set { _VelocityProperty.Value = value; }
    }

    public virtual CommandWithSenderAndArgument<BulletViewModel, float> UpdateHealth
    {
        get { return _UpdateHealth; }
        set { _UpdateHealth = value; }
    }

    public virtual CommandWithSenderAndArgument<BulletViewModel, float> UpdateDamage
    {
        get { return _UpdateDamage; }
        set { _UpdateDamage = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The controller handed in must be a BulletControllerBase, because the as-cast yields null
        // for any other type and both command delegates are built from it.
        BulletControllerBase bulletController = controller as BulletControllerBase;
        UpdateHealth = new CommandWithSenderAndArgument<BulletViewModel, float>(this, bulletController.UpdateHealth);
        UpdateDamage = new CommandWithSenderAndArgument<BulletViewModel, float>(this, bulletController.UpdateDamage);
    }
    #endregion
}
