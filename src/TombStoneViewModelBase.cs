/*
 * Adds tombstone state to the damageable view model. Bind runs the base Bind first, then creates
 * wrappers for LifeTime, NumbersEnemy, ShouldCreateEnemy and Cooldown, plus the Enemy collection.
 * TombStoneViewModel.WireCommands fills the two command fields.
 */
using System;

public class TombStoneViewModelBase : DamageadbleViewModel {

    public P<float> _LifeTimeProperty;

    public P<int> _NumbersEnemyProperty;

    public P<bool> _ShouldCreateEnemyProperty;

    public P<float> _CooldownProperty;

    /// <summary>
    /// Enemy view models added by the controller's CreateEnemy accumulate here.
    /// </summary>
    public ModelCollection<EnemyViewModel> _EnemyProperty;

    protected CommandWithSender<TombStoneViewModel> _CreateEnemy;

    protected CommandWithSender<TombStoneViewModel> _cmdLifeEnd;

    public TombStoneViewModelBase(TombStoneControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public TombStoneViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._LifeTimeProperty = new P<float>(this, "LifeTime");
        this._NumbersEnemyProperty = new P<int>(this, "NumbersEnemy");
        this._ShouldCreateEnemyProperty = new P<bool>(this, "ShouldCreateEnemy");
        this._CooldownProperty = new P<float>(this, "Cooldown");
        this._EnemyProperty = new ModelCollection<EnemyViewModel>(this, "Enemy");
    }
}
