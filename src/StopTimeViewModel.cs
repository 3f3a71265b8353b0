/*
 * Exposes the TimeDuration wrapper that StopTimeViewModelBase.Bind creates, along with a plain
 * float accessor over its Value. It also wires Command to the controller's Command handler, with
 * this view model as sender. Both accessors dereference the base field, so they hold a wrapper
 * only after Bind has run.
 */
using System.Collections.Generic;

public class StopTimeViewModel : StopTimeViewModelBase
{
    #region Constructors
    public StopTimeViewModel(StopTimeControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public StopTimeViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> TimeDurationProperty
    {
        get { return _TimeDurationProperty; }
    }

    public virtual float TimeDuration
    {
        get { return _TimeDurationProperty.Value; }
        set { _TimeDurationProperty.Value = value; }
    }

    public virtual CommandWithSender<StopTimeViewModel> Command
    {
        get { return _Command; }
        set { _Command = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// The controller must be a StopTimeControllerBase. Any other type makes the as-cast null, and
    /// building the command then fails.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        StopTimeControllerBase stopTimeController = controller as StopTimeControllerBase;
        Command = new CommandWithSender<StopTimeViewModel>(this, stopTimeController.Command);
    }
    #endregion
}
