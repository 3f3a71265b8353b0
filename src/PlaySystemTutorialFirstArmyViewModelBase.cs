/*
 * Base view model that adds no state: its Bind only calls ViewModel's Bind, and its constructors
 * forward to ViewModel.
 */
using System;

public class PlaySystemTutorialFirstArmyViewModelBase : ViewModel {

    public PlaySystemTutorialFirstArmyViewModelBase(PlaySystemTutorialFirstArmyControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public PlaySystemTutorialFirstArmyViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
    }
}
