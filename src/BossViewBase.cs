// Automatically generated

using System;
using UnityEngine;

/// <summary>
/// Binds a Unity view to a BossViewModel, building on DamageadbleViewBase. Inspector-hidden
/// serialized fields hold starting values for the boss's movement, timers, cooldowns and skill
/// flags. InitializeViewModel lets the base class initialize first and then copies these fields
/// over. The Execute methods forward to the model's commands, so enemy waves, tombstones, movement,
/// stops and level outcomes can be triggered through the view. Methods with an argument pass it
/// through unchanged.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class BossViewBase : DamageadbleViewBase
{
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public float _DelayMove;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Speed;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public float _CooldownEnemyWave;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _CooldownTombStone;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public bool _ShouldCreateEnemyWave;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _ShouldCreateTombStone;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _ShouldMove;
    /// <summary>
    /// This field holds another view, not a model; only that view's model is stored, during
    /// InitializeViewModel.
    /// </summary>
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public ViewBase _PlaySystemLevelManager;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int _NumbersMove;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _NotPassLevelChange;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeMove;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeStop;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public float _TimeTombStone;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeEnemyWave;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeBossMove;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public bool _StopCheck;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _CheckCreateEnemyWave;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _ChekcBossMove;

    public override Type ViewModelType
    {
        get 
        {
            return typeof(BossViewModel);
        }
    }
    /// <summary>
    /// This is a direct cast: an unset model yields null, and one of another type throws
    /// InvalidCastException.
    /// </summary>
    public BossViewModel Boss
    {
        get
        {
            return (BossViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        // The controller is resolved from GameManager.Container and handed to RequestViewModel,
        // whose result is returned as this view's model.
        return RequestViewModel(GameManager.Container.Resolve<BossController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Runs the base class's initialization before the boss fields are copied, so anything it
        // sets comes first and the assignments below are written last.
        base.InitializeViewModel(viewModel);
        var t = (BossViewModel)viewModel;
        t.DelayMove = this._DelayMove;
        t.Speed = this._Speed;
        t.CooldownEnemyWave = this._CooldownEnemyWave;
        t.CooldownTombStone = this._CooldownTombStone;
        t.ShouldCreateEnemyWave = this._ShouldCreateEnemyWave;
        t.ShouldCreateTombStone = this._ShouldCreateTombStone;
        t.ShouldMove = this._ShouldMove;
        // As with other linked views, a null link or a model that is not a
        // PlaySystemLevelManagerViewModel leaves the property null rather than throwing.
        t.PlaySystemLevelManager = this._PlaySystemLevelManager != null ? this._PlaySystemLevelManager.ViewModelObject as PlaySystemLevelManagerViewModel : null;
        t.NumbersMove = this._NumbersMove;
        t.NotPassLevelChange = this._NotPassLevelChange;
        t.TimeMove = this._TimeMove;
        t.TimeStop = this._TimeStop;
        t.TimeTombStone = this._TimeTombStone;
        t.TimeEnemyWave = this._TimeEnemyWave;
        t.TimeBossMove = this._TimeBossMove;
        t.StopCheck = this._StopCheck;
        t.CheckCreateEnemyWave = this._CheckCreateEnemyWave;
        t.ChekcBossMove = this._ChekcBossMove;
    }
    
    /// <summary>
    /// A boss model must be assigned first, since reading Boss on an unset view makes the member
    /// access throw NullReferenceException.
    /// </summary>
    public virtual void ExecuteCreateEnemyWave()
    {
        ExecuteCommand(Boss.CreateEnemyWave);
    }
    public virtual void ExecuteCreateTombStone()
    {
        ExecuteCommand(Boss.CreateTombStone);
    }
    public virtual void ExecutePassLevel()
    {
        ExecuteCommand(Boss.PassLevel);
    }
    /// <summary>
    /// The int goes to the command as is: ExecutecmdNumbersMoveChange(3) runs cmdNumbersMoveChange
    /// with 3.
    /// </summary>
    public virtual void ExecutecmdNumbersMoveChange(int arg)
    {
        ExecuteCommand(Boss.cmdNumbersMoveChange, arg);
    }
    public virtual void ExecuteNotPassLevel()
    {
        ExecuteCommand(Boss.NotPassLevel);
    }
    /// <summary>
    /// The float skill commands below all take the caller's value unchanged, with no range check in
    /// this class; for example, ExecuteStop(2.5f) runs Stop with 2.5.
    /// </summary>
    public virtual void ExecuteStartBossSkill(float arg)
    {
        ExecuteCommand(Boss.StartBossSkill, arg);
    }
    public virtual void ExecuteStop(float arg)
    {
        ExecuteCommand(Boss.Stop, arg);
    }
    public virtual void ExecuteStartBossSkillTombStone(float arg)
    {
        ExecuteCommand(Boss.StartBossSkillTombStone, arg);
    }
    public virtual void ExecuteStartBossSkillEnemyWave(float arg)
    {
        ExecuteCommand(Boss.StartBossSkillEnemyWave, arg);
    }
    public virtual void ExecuteStartBossSkillMove(float arg)
    {
        ExecuteCommand(Boss.StartBossSkillMove, arg);
    }
    public virtual void ExecutecmdEndScene()
    {
        ExecuteCommand(Boss.cmdEndScene);
    }
}
