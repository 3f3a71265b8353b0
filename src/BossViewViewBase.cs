/// <summary>
/// Connects a boss view to its view model: CreateModel asks the container for a BossController and
/// passes it to RequestViewModel, and Bind wires nine view-model properties to their matching
/// Changed methods and the Stop command to StopExecuted. Each hookup runs only while its public
/// _Bind flag is true. Every flag starts true and, as a public field, is serialized per instance
/// though hidden from the Inspector. The handlers are empty virtual methods that a derived view
/// overrides to react.
/// </summary>
public class BossViewViewBase : BossViewBase

{

	/// <summary>
	/// Clearing this leaves HealthChanged unbound, and the attribute names that handler; each other
	/// property flag does the same for its own handler.
	/// </summary>
	[UFToggleGroup("Health")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	[UFToggleGroup("ShouldCreateEnemyWave")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("ShouldCreateEnemyWaveChanged")]
	public bool _BindShouldCreateEnemyWave = true;
	[UFToggleGroup("ShouldCreateTombStone")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("ShouldCreateTombStoneChanged")]
	public bool _BindShouldCreateTombStone = true;
	[UFToggleGroup("ShouldMove")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("ShouldMoveChanged")]
	public bool _BindShouldMove = true;
	[UFToggleGroup("NumbersMove")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("NumbersMoveChanged")]
	public bool _BindNumbersMove = true;
	[UFToggleGroup("TimeStop")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("TimeStopChanged")]
	public bool _BindTimeStop = true;
	/// <summary>
	/// The Stop command flag names no handler in an attribute, unlike the property flags.
	/// </summary>
	[UFToggleGroup("Stop")]
	[UnityEngine.HideInInspector]
	public bool _BindStop = true;
	[UFToggleGroup("TimeTombStone")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("TimeTombStoneChanged")]
	public bool _BindTimeTombStone = true;
	[UFToggleGroup("TimeEnemyWave")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("TimeEnemyWaveChanged")]
	public bool _BindTimeEnemyWave = true;
	[UFToggleGroup("TimeBossMove")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("TimeBossMoveChanged")]
	public bool _BindTimeBossMove = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<BossController>());
	}
	/// <summary>
	/// Empty here; a derived view overrides it to receive Health values.
	/// </summary>
	public virtual void HealthChanged(float value)
	{
	}
	public virtual void ShouldCreateEnemyWaveChanged(bool value)
	{
	}
	public virtual void ShouldCreateTombStoneChanged(bool value)
	{
	}
	public virtual void ShouldMoveChanged(bool value)
	{
	}
	/// <summary>
	/// NumbersMove is the one Boss property bound as an int.
	/// </summary>
	public virtual void NumbersMoveChanged(int value)
	{
	}
	public virtual void TimeStopChanged(float value)
	{
	}
	public virtual void StopExecuted()
	{
	}
	public virtual void TimeTombStoneChanged(float value)
	{
	}
	public virtual void TimeEnemyWaveChanged(float value)
	{
	}
	public virtual void TimeBossMoveChanged(float value)
	{
	}
	/// <summary>
	/// base.Bind() runs before any of the ten hookups, which then follow the order of the ifs
	/// below; within this class each flag is read only here.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindHealth == true)
        {
			this.BindProperty<float>(Boss._HealthProperty, HealthChanged, true);
        }
        if (_BindShouldCreateEnemyWave == true)
        {
			this.BindProperty<bool>(Boss._ShouldCreateEnemyWaveProperty, ShouldCreateEnemyWaveChanged, true);
        }
        if (_BindShouldCreateTombStone == true)
        {
			this.BindProperty<bool>(Boss._ShouldCreateTombStoneProperty, ShouldCreateTombStoneChanged, true);
        }
        if (_BindShouldMove == true)
        {
			this.BindProperty<bool>(Boss._ShouldMoveProperty, ShouldMoveChanged, true);
        }
        if (_BindNumbersMove == true)
        {
			this.BindProperty<int>(Boss._NumbersMoveProperty, NumbersMoveChanged, true);
        }
        if (_BindTimeStop == true)
        {
			this.BindProperty<float>(Boss._TimeStopProperty, TimeStopChanged, true);
        }
        if (_BindStop == true)
        {
			// The Stop command is wired through ViewBindings.BindCommandExecuted with a
			// no-argument handler, placed between the property bindings.
			ViewBindings.BindCommandExecuted(this, Boss.Stop, StopExecuted);
        }
        if (_BindTimeTombStone == true)
        {
			this.BindProperty<float>(Boss._TimeTombStoneProperty, TimeTombStoneChanged, true);
        }
        if (_BindTimeEnemyWave == true)
        {
			this.BindProperty<float>(Boss._TimeEnemyWaveProperty, TimeEnemyWaveChanged, true);
        }
        if (_BindTimeBossMove == true)
        {
			this.BindProperty<float>(Boss._TimeBossMoveProperty, TimeBossMoveChanged, true);
        }
    }
}
