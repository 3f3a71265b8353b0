/*
 * Declares the main menu's state: one P holding a TutorialViewModel, created in Bind under the
 * name "Tutorial", and two command fields that MainMenuViewModel fills in WireCommands.
 */
using System;

public class MainMenuViewModelBase : ViewModel {

    public P<TutorialViewModel> _TutorialProperty;

    protected CommandWithSenderAndArgument<MainMenuViewModel, string> _GoToPlayScene;

    protected CommandWithSender<MainMenuViewModel> _Test;

    public MainMenuViewModelBase(MainMenuControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public MainMenuViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._TutorialProperty = new P<TutorialViewModel>(this, "Tutorial");
    }
}
