/*
 * Adds the NumbersRocket count and the Double command to a damage skill view model, over fields
 * from RocketViewModelBase.
 */
using System.Collections.Generic;

public class RocketViewModel : RocketViewModelBase
{
    #region Constructors
    public RocketViewModel(RocketControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public RocketViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<int> NumbersRocketProperty
    {
        get { return _NumbersRocketProperty; }
    }

    public virtual int NumbersRocket
    {
        get { return _NumbersRocketProperty.Value; }
        // Writes into the field Bind created, so it fails with NullReferenceException before Bind.
        set { _NumbersRocketProperty.Value = value; }
    }

    public virtual CommandWithSender<RocketViewModel> Double
    {
        get { return _Double; }
        set { _Double = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        RocketControllerBase rocketController = controller as RocketControllerBase;
        // The controller must be a RocketControllerBase, or the as-cast yields null and reading
        // Double throws.
        Double = new CommandWithSender<RocketViewModel>(this, rocketController.Double);
    }
    #endregion
}
