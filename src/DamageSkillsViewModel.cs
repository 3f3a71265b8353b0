/*
 * Holds a damage skill's Damage and Range values and four commands bound to a
 * DamageSkillsControllerBase. WireCommands ties each command to the controller method of the same
 * name, with this model as sender. Write and Read store and restore Damage and Range under fixed
 * keys.
 */
using System.Collections.Generic;

public class DamageSkillsViewModel : DamageSkillsViewModelBase
{
    #region Constructors
    public DamageSkillsViewModel(DamageSkillsControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public DamageSkillsViewModel() : base()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// The wrapper used for binding or subscribing; Damage reads and writes its Value.
    /// </summary>
    public virtual P<float> DamageProperty
    {
        get { return _DamageProperty; }
    }

    public virtual float Damage
    {
        get { return _DamageProperty.Value; }
        set { _DamageProperty.Value = value; }
    }

    public virtual P<float> RangeProperty
    {
        get { return _RangeProperty; }
    }

    public virtual float Range
    {
        get { return _RangeProperty.Value; }
        set { _RangeProperty.Value = value; }
    }

    public virtual CommandWithSenderAndArgument<DamageSkillsViewModel, float> UpdateDamage
    {
        get { return _UpdateDamage; }
        set { _UpdateDamage = value; }
    }

    public virtual CommandWithSenderAndArgument<DamageSkillsViewModel, float> UpdateAOE
    {
        get { return _UpdateAOE; }
        set { _UpdateAOE = value; }
    }

    public virtual CommandWithSender<DamageSkillsViewModel> Next
    {
        get { return _Next; }
        set { _Next = value; }
    }

    public virtual CommandWithSender<DamageSkillsViewModel> Command
    {
        get { return _Command; }
        set { _Command = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as cast gives null for any other controller type, so this model must be wired to a
        // DamageSkillsControllerBase.
        DamageSkillsControllerBase damageSkillsController = controller as DamageSkillsControllerBase;
        UpdateDamage = new CommandWithSenderAndArgument<DamageSkillsViewModel, float>(this, damageSkillsController.UpdateDamage);
        UpdateAOE = new CommandWithSenderAndArgument<DamageSkillsViewModel, float>(this, damageSkillsController.UpdateAOE);
        Next = new CommandWithSender<DamageSkillsViewModel>(this, damageSkillsController.Next);
        Command = new CommandWithSender<DamageSkillsViewModel>(this, damageSkillsController.Command);
    }

    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // Keys and value types must match those in Read, which looks up each value by the same
        // string.
        stream.SerializeFloat("Damage", Damage);
        stream.SerializeFloat("Range", Range);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // Restores the values in the order Write stored them, assigning through the Damage and
        // Range properties rather than through the wrappers directly.
        Damage = stream.DeserializeFloat("Damage");
        Range = stream.DeserializeFloat("Range");
    }
    #endregion
}
