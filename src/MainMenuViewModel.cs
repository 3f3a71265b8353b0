/*
 * Exposes the base class's Tutorial field and two command fields through virtual properties. It
 * wires the commands so that running them calls the matching MainMenuControllerBase handlers with
 * this model as sender.
 */
using System.Collections.Generic;

public class MainMenuViewModel : MainMenuViewModelBase
{
    #region Constructors
    public MainMenuViewModel(MainMenuControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public MainMenuViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<TutorialViewModel> TutorialProperty
    {
        get { return _TutorialProperty; }
    }

    public virtual TutorialViewModel Tutorial
    {
        get { return _TutorialProperty.Value; }
        set { _TutorialProperty.Value = value; }
    }

    public virtual CommandWithSenderAndArgument<MainMenuViewModel, string> GoToPlayScene
    {
        get { return _GoToPlayScene; }
        set { _GoToPlayScene = value; }
    }

    public virtual CommandWithSender<MainMenuViewModel> Test
    {
        get { return _Test; }
        set { _Test = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as-cast yields null for any other controller type, and building the commands below
        // from a null controller then throws, so this model needs a MainMenuControllerBase.
        MainMenuControllerBase mainMenuController = controller as MainMenuControllerBase;
        GoToPlayScene = new CommandWithSenderAndArgument<MainMenuViewModel, string>(this, mainMenuController.GoToPlayScene);
        Test = new CommandWithSender<MainMenuViewModel>(this, mainMenuController.Test);
    }
    #endregion
}
