/*
 * Exposes a single command, which WireCommands binds to the controller's Command handler with this
 * view model as sender.
 */
using System.Collections.Generic;

public class TutorialViewModel : TutorialViewModelBase
{
    #region Constructors
    public TutorialViewModel(TutorialControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public TutorialViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual CommandWithSender<TutorialViewModel> Command
    {
        get { return _Command; }
        set { _Command = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// The controller must be a TutorialControllerBase; otherwise the as-cast yields null and
    /// creating the command fails.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        TutorialControllerBase tutorialController = controller as TutorialControllerBase;
        Command = new CommandWithSender<TutorialViewModel>(this, tutorialController.Command);
    }
    #endregion
}
