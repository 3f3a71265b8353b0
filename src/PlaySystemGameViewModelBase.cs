/*
 * Holds the play scene's state, a single P of SpawnWaveViewModel created by Bind under the name
 * "Spawn", and two command fields filled by the derived model.
 */
using System;

public class PlaySystemGameViewModelBase : ViewModel {

    public P<SpawnWaveViewModel> _SpawnProperty;

    protected CommandWithSender<PlaySystemGameViewModel> _BackToMenu;

    protected CommandWithSender<PlaySystemGameViewModel> _RestartScene;

    public PlaySystemGameViewModelBase(PlaySystemGameControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public PlaySystemGameViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._SpawnProperty = new P<SpawnWaveViewModel>(this, "Spawn");
    }
}
