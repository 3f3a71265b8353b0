/*
 * Exposes CooldownTime and two commands, UpdateCooldown taking a float and Command taking none,
 * over fields SkillsViewModelBase declares; WireCommands binds both to the controller.
 */
using System.Collections.Generic;

public class SkillsViewModel : SkillsViewModelBase
{
    #region Constructors
    public SkillsViewModel(SkillsControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public SkillsViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> CooldownTimeProperty
    {
        get { return _CooldownTimeProperty; }
    }

    /// <summary>
    /// Float read and written through the field Bind creates; accessing it before Bind throws
    /// NullReferenceException.
    /// </summary>
    public virtual float CooldownTime
    {
        get { return _CooldownTimeProperty.Value; }
        set { _CooldownTimeProperty.Value = value; }
    }

    public virtual CommandWithSenderAndArgument<SkillsViewModel, float> UpdateCooldown
    {
        get { return _UpdateCooldown; }
        set { _UpdateCooldown = value; }
    }

    public virtual CommandWithSender<SkillsViewModel> Command
    {
        get { return _Command; }
        set { _Command = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // Needs a SkillsControllerBase; with any other controller the as-cast is null and building
        // either command throws.
        SkillsControllerBase skillsController = controller as SkillsControllerBase;
        UpdateCooldown = new CommandWithSenderAndArgument<SkillsViewModel, float>(this, skillsController.UpdateCooldown);
        Command = new CommandWithSender<SkillsViewModel>(this, skillsController.Command);
    }
    #endregion
}
