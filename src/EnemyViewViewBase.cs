/// <summary>
/// Enemy view; it receives health, state, skill and stop-time changes, and is notified after the
/// Stop command runs.
/// </summary>
public class EnemyViewViewBase : EnemyViewBase
{
	
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindHealth = true;
	
	[UFToggleGroup("StateEnemy")]
	[UFRequireInstanceMethod("StateEnemyChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindStateEnemy = true;
	
	[UFToggleGroup("SkillState")]
	[UFRequireInstanceMethod("SkillStateChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindSkillState = true;
	
	/// <summary>
	/// Stop is bound as an executed command, so this field has no handler attribute and needs no
	/// Changed method.
	/// </summary>
	[UFToggleGroup("Stop")]
	[UnityEngine.HideInInspector]
	public bool _BindStop = true;
	
	[UFToggleGroup("StopTime")]
	[UFRequireInstanceMethod("StopTimeChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindStopTime = true;
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<EnemyController>());
	}
	
	public virtual void HealthChanged(float value)
	{
	}
	
	/// <summary>
	/// States other than Move and Hit are ignored here.
	/// </summary>
	public virtual void StateEnemyChanged(Invert.StateMachine.State value)
	{
		if (value is Move)
		{
			OnMove();
		}
		if (value is Hit)
		{
			OnHit();
		}
	}
	
	public virtual void OnMove()
	{
	}
	
	public virtual void OnHit()
	{
	}
	
	public virtual void SkillStateChanged(bool value)
	{
	}
	
	/// <summary>
	/// Runs after the Stop command executes, whether the command was sent from this view or from
	/// elsewhere.
	/// </summary>
	public virtual void StopExecuted()
	{
	}
	
	public virtual void StopTimeChanged(float value)
	{
	}
	
	public override void Bind()
	{
		base.Bind();
		
		if (_BindHealth)
		{
			// One way data binding to view from view model
			this.BindProperty(Enemy._HealthProperty, HealthChanged, true);
		}
		if (_BindStateEnemy)
		{
			// One way data binding to view from view model
			this.BindProperty(Enemy._StateEnemyProperty, StateEnemyChanged, true);
		}
		if (_BindSkillState)
		{
			// One way data binding to view from view model
			this.BindProperty(Enemy._SkillStateProperty, SkillStateChanged, true);
		}
		// Reacts to the command running, not to a property value, so nothing fires when binding
		// first happens.
		if (_BindStop)
		{
			// Binds a method to delegate once command is executed
			this.BindCommandExecuted(Enemy.Stop, StopExecuted);
		}
		if (_BindStopTime)
		{
			// One way data binding to view from view model
			this.BindProperty(Enemy._StopTimeProperty, StopTimeChanged, true);
		}
	}
}
