/*
 * Holds an enemy skill's AOE, Value, SkillState and Duration, each as a wrapper created in
 * EnemySkillViewModelBase.Bind plus a plain accessor over its Value, along with two commands that
 * take no argument. WireCommands binds the commands to the controller. This class has no Write or
 * Read override, so it does not store these values.
 */
using System.Collections.Generic;

public class EnemySkillViewModel : EnemySkillViewModelBase
{
    #region Constructors
    public EnemySkillViewModel(EnemySkillControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public EnemySkillViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> AOEProperty
    {
        get { return _AOEProperty; }
    }

    public virtual float AOE
    {
        get { return _AOEProperty.Value; }
        set { _AOEProperty.Value = value; }
    }

    public virtual P<float> ValueProperty
    {
        get { return _ValueProperty; }
    }

    public virtual float Value
    {
        get { return _ValueProperty.Value; }
        set { _ValueProperty.Value = value; }
    }

    public virtual P<bool> SkillStateProperty
    {
        get { return _SkillStateProperty; }
    }

    /// <summary>
    /// A bool flag, separate from the SkillState that EnemyViewModel keeps.
    /// </summary>
    public virtual bool SkillState
    {
        get { return _SkillStateProperty.Value; }
        set { _SkillStateProperty.Value = value; }
    }

    public virtual P<float> DurationProperty
    {
        get { return _DurationProperty; }
    }

    public virtual float Duration
    {
        get { return _DurationProperty.Value; }
        set { _DurationProperty.Value = value; }
    }

    public virtual CommandWithSender<EnemySkillViewModel> ActiveSkill
    {
        get { return _ActiveSkill; }
        set { _ActiveSkill = value; }
    }

    public virtual CommandWithSender<EnemySkillViewModel> Command
    {
        get { return _Command; }
        set { _Command = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as cast gives null for a controller of any other type, so this model must be wired
        // to an EnemySkillControllerBase before both commands call it with this model as sender.
        EnemySkillControllerBase enemySkillController = controller as EnemySkillControllerBase;
        ActiveSkill = new CommandWithSender<EnemySkillViewModel>(this, enemySkillController.ActiveSkill);
        Command = new CommandWithSender<EnemySkillViewModel>(this, enemySkillController.Command);
    }
    #endregion
}
