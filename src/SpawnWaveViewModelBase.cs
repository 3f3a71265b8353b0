/*
 * Declares the wave's fields and three command slots. Bind creates each field after the base
 * ViewModel binds, naming it after the field without the leading underscore and Property suffix,
 * so __idProperty is named _id. The command slots stay unset here and are filled by
 * SpawnWaveViewModel.WireCommands.
 */
using System;

public class SpawnWaveViewModelBase : ViewModel {

    public P<string> _ZombieNameProperty;

    public P<float> _IntervalMinProperty;

    public P<float> _IntervalMaxProperty;

    public P<float> _StartDelayProperty;

    public P<bool> _ShouldCreateEnemyProperty;

    public P<int> __idProperty;

    public ModelCollection<EnemyViewModel> _EnemyProperty;

    protected CommandWithSender<SpawnWaveViewModel> _CreateEnemy;

    protected CommandWithSender<SpawnWaveViewModel> _PauseCreateEnemy;

    protected CommandWithSender<SpawnWaveViewModel> _ResumeCreateEnemy;

    public SpawnWaveViewModelBase(SpawnWaveControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public SpawnWaveViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._ZombieNameProperty = new P<string>(this, "ZombieName");
        this._IntervalMinProperty = new P<float>(this, "IntervalMin");
        this._IntervalMaxProperty = new P<float>(this, "IntervalMax");
        this._StartDelayProperty = new P<float>(this, "StartDelay");
        this._ShouldCreateEnemyProperty = new P<bool>(this, "ShouldCreateEnemy");
        this.__idProperty = new P<int>(this, "_id");
        // Created last; the Enemy property returns null before this runs.
        this._EnemyProperty = new ModelCollection<EnemyViewModel>(this, "Enemy");
    }
}
