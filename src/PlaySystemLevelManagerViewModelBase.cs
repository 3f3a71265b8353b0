/*
 * Declares the level manager's four P fields (time to pass, pass-state flag, level, bonus money)
 * and four command fields. Bind creates each P under the same name that the derived model's Write
 * and Read use as its serialization key.
 */
using System;

public class PlaySystemLevelManagerViewModelBase : ViewModel {

    public P<float> _TimeToPassLevelProperty;

    public P<bool> _TimePassLevelStateProperty;

    public P<int> _LevelProperty;

    public P<int> _BonusMoneyProperty;

    protected CommandWithSender<PlaySystemLevelManagerViewModel> _StartLevel;

    protected CommandWithSender<PlaySystemLevelManagerViewModel> _NotPassLevel;

    protected CommandWithSender<PlaySystemLevelManagerViewModel> _PassLevel;

    protected CommandWithSender<PlaySystemLevelManagerViewModel> _Command;

    public PlaySystemLevelManagerViewModelBase(PlaySystemLevelManagerControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public PlaySystemLevelManagerViewModelBase() {
    }

    /// <summary>
    /// base.Bind runs before the P fields are created, and each call replaces the fields with new P
    /// objects.
    /// </summary>
    public override void Bind() {
        base.Bind();
        this._TimeToPassLevelProperty = new P<float>(this, "TimeToPassLevel");
        this._TimePassLevelStateProperty = new P<bool>(this, "TimePassLevelState");
        this._LevelProperty = new P<int>(this, "Level");
        this._BonusMoneyProperty = new P<int>(this, "BonusMoney");
    }
}
