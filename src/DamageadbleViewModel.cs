/*
 * Holds Health and Damage for anything that can be damaged, with an ApplyDamage command bound to
 * the controller; EnemyViewModelBase builds on this class. Write and Read keep both values under
 * fixed keys.
 */
using System.Collections.Generic;

public class DamageadbleViewModel : DamageadbleViewModelBase
{
    #region Constructors
    public DamageadbleViewModel(DamageadbleControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public DamageadbleViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> HealthProperty
    {
        get { return _HealthProperty; }
    }

    /// <summary>
    /// EnemyView destroys its object when this falls to 0 or below.
    /// </summary>
    public virtual float Health
    {
        get { return _HealthProperty.Value; }
        set { _HealthProperty.Value = value; }
    }

    public virtual P<float> DamageProperty
    {
        get { return _DamageProperty; }
    }

    public virtual float Damage
    {
        get { return _DamageProperty.Value; }
        set { _DamageProperty.Value = value; }
    }

    public virtual CommandWithSenderAndArgument<DamageadbleViewModel, float> ApplyDamage
    {
        get { return _ApplyDamage; }
        set { _ApplyDamage = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as cast needs a DamageadbleControllerBase. ApplyDamage then calls it with this model
        // as sender and the float amount.
        DamageadbleControllerBase damageadbleController = controller as DamageadbleControllerBase;
        ApplyDamage = new CommandWithSenderAndArgument<DamageadbleViewModel, float>(this, damageadbleController.ApplyDamage);
    }

    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        stream.SerializeFloat("Health", Health);
        stream.SerializeFloat("Damage", Damage);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // Keys match those in Write, and Health is restored before Damage, in the order Write
        // stored them.
        Health = stream.DeserializeFloat("Health");
        Damage = stream.DeserializeFloat("Damage");
    }
    #endregion
}
