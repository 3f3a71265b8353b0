/*
 * Holds only the command field; Bind adds nothing beyond what the base Bind creates.
 */
using System;

public class TutorialViewModelBase : ViewModel {

    protected CommandWithSender<TutorialViewModel> _Command;

    public TutorialViewModelBase(TutorialControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public TutorialViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
    }
}
