/// <summary>
/// Binds a team-info view to a TeamInfoController model. After base.Bind it wires two state-machine
/// properties, five general float stats, fifteen per-colour stats and nine commands, each gated by
/// its own public flag that starts true. The two state handlers test the incoming state's type and
/// fan out to empty On hooks, so a derived view can react to one state type without type checks of
/// its own. Every other handler is an empty virtual to override.
/// </summary>
public class TeamInfoViewViewBase : TeamInfoViewBase

{

	/// <summary>
	/// Clearing this stops TeamInfoStateChanged, and with it the three character hooks, from being
	/// called through the binding.
	/// </summary>
	[UFToggleGroup("TeamInfoState")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("TeamInfoStateChanged")]
	public bool _BindTeamInfoState = true;
	/// <summary>
	/// Gates the second state property, whose handler leads to the five OnTrain hooks.
	/// </summary>
	[UFToggleGroup("TeamInfoTrainState")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("TeamInfoTrainStateChanged")]
	public bool _BindTeamInfoTrainState = true;
	/// <summary>
	/// The five flags from here to Firerate gate float stats without a colour prefix.
	/// </summary>
	[UFToggleGroup("Damage")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("DamageChanged")]
	public bool _BindDamage = true;
	[UFToggleGroup("Special")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("SpecialChanged")]
	public bool _BindSpecial = true;
	[UFToggleGroup("Reload")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("ReloadChanged")]
	public bool _BindReload = true;
	[UFToggleGroup("Clip")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("ClipChanged")]
	public bool _BindClip = true;
	[UFToggleGroup("Firerate")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("FirerateChanged")]
	public bool _BindFirerate = true;
	/// <summary>
	/// Command flags from here to cmdFirerate, and cmdCheckUpdate at the end, carry no
	/// required-method attribute; their handlers take no arguments.
	/// </summary>
	[UFToggleGroup("cmdRed")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdRed = true;
	[UFToggleGroup("cmdPurple")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdPurple = true;
	[UFToggleGroup("cmdGreen")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdGreen = true;
	[UFToggleGroup("cmdDamage")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdDamage = true;
	[UFToggleGroup("cmdSpecial")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdSpecial = true;
	[UFToggleGroup("cmdClip")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdClip = true;
	[UFToggleGroup("cmdReload")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdReload = true;
	[UFToggleGroup("cmdFirerate")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdFirerate = true;
	/// <summary>
	/// Fifteen per-colour float flags follow, five each for Red, Purple and Green, in the order
	/// Damage, Special, Reload, Clip, Firerate.
	/// </summary>
	[UFToggleGroup("RedDamage")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("RedDamageChanged")]
	public bool _BindRedDamage = true;
	[UFToggleGroup("RedSpecial")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("RedSpecialChanged")]
	public bool _BindRedSpecial = true;
	[UFToggleGroup("RedReload")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("RedReloadChanged")]
	public bool _BindRedReload = true;
	[UFToggleGroup("RedClip")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("RedClipChanged")]
	public bool _BindRedClip = true;
	[UFToggleGroup("RedFirerate")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("RedFirerateChanged")]
	public bool _BindRedFirerate = true;
	[UFToggleGroup("PurpleDamage")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("PurpleDamageChanged")]
	public bool _BindPurpleDamage = true;
	[UFToggleGroup("PurpleSpecial")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("PurpleSpecialChanged")]
	public bool _BindPurpleSpecial = true;
	[UFToggleGroup("PurpleReload")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("PurpleReloadChanged")]
	public bool _BindPurpleReload = true;
	[UFToggleGroup("PurpleClip")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("PurpleClipChanged")]
	public bool _BindPurpleClip = true;
	[UFToggleGroup("PurpleFirerate")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("PurpleFirerateChanged")]
	public bool _BindPurpleFirerate = true;
	[UFToggleGroup("GreenDamage")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("GreenDamageChanged")]
	public bool _BindGreenDamage = true;
	[UFToggleGroup("GreenSpecial")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("GreenSpecialChanged")]
	public bool _BindGreenSpecial = true;
	[UFToggleGroup("GreenReload")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("GreenReloadChanged")]
	public bool _BindGreenReload = true;
	[UFToggleGroup("GreenClip")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("GreenClipChanged")]
	public bool _BindGreenClip = true;
	[UFToggleGroup("GreenFirerate")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("GreenFirerateChanged")]
	public bool _BindGreenFirerate = true;
	/// <summary>
	/// Its check is the last one in Bind, so this command is wired after all the others.
	/// </summary>
	[UFToggleGroup("cmdCheckUpdate")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdCheckUpdate = true;
	/// <summary>
	/// Resolves the TeamInfoController from GameManager.Container and returns what RequestViewModel
	/// makes of it.
	/// </summary>
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<TeamInfoController>());
	}
	/// <summary>
	/// Dispatches on the runtime type of the state. The three is tests are separate ifs, not
	/// else-ifs, so a state matching more than one type fires each matching hook in the order Red,
	/// Purple, Green, and a null state matches none. For a state whose type is PurpleCharacter and
	/// unrelated to the other two, only OnPurpleCharacter runs.
	/// </summary>
	public virtual void TeamInfoStateChanged(Invert.StateMachine.State value)
	{
		if(value is RedCharacter == true)
		{
			OnRedCharacter();
		}
        if (value is PurpleCharacter == true)
		{
			OnPurpleCharacter();
		}
        if (value is GreenCharacter == true)
		{
			OnGreenCharacter();
		}
	}
	/// <summary>
	/// Empty hook reached from TeamInfoStateChanged when the state is a RedCharacter; override to
	/// react.
	/// </summary>
	public virtual void OnRedCharacter()
	{
	}
    /// <summary>
    /// Same role as OnRedCharacter for a PurpleCharacter state.
    /// </summary>
    public virtual void OnPurpleCharacter()
    {
    }
    /// <summary>
    /// Same role for a GreenCharacter state, reached by the last test in TeamInfoStateChanged.
    /// </summary>
    public virtual void OnGreenCharacter()
    {
    }
	/// <summary>
	/// Works like TeamInfoStateChanged over five train state types, checked with independent ifs in
	/// the order TrainDamage, TrainSpecial, TrainReload, TrainClip, TrainFirerate. A null value
	/// calls no hook, and a TrainClip state unrelated to the others runs only OnTrainClip after the
	/// first three tests fail.
	/// </summary>
	public virtual void TeamInfoTrainStateChanged(Invert.StateMachine.State value)
	{
		if(value is TrainDamage == true)
		{
			OnTrainDamage();
		}
        if (value is TrainSpecial == true)
		{
			OnTrainSpecial();
		}
        if (value is TrainReload == true)
		{
			OnTrainReload();
		}
        if (value is TrainClip == true)
		{
			OnTrainClip();
		}
        if (value is TrainFirerate == true)
		{
			OnTrainFirerate();
		}
	}
	/// <summary>
	/// Empty hook for a TrainDamage state; the five OnTrain methods here each answer one train
	/// state type.
	/// </summary>
	public virtual void OnTrainDamage()
	{
	}
    public virtual void OnTrainSpecial()
    {
    }
    public virtual void OnTrainReload()
    {
    }
    public virtual void OnTrainClip()
    {
    }
    public virtual void OnTrainFirerate()
    {
    }
	/// <summary>
	/// DamageChanged through FirerateChanged receive the uncoloured float stats; they are empty so
	/// a derived view supplies the reaction.
	/// </summary>
	public virtual void DamageChanged(float value)
	{
	}
	public virtual void SpecialChanged(float value)
	{
	}
	public virtual void ReloadChanged(float value)
	{
	}
	public virtual void ClipChanged(float value)
	{
	}
	public virtual void FirerateChanged(float value)
	{
	}
	/// <summary>
	/// Command handlers from here to cmdFirerateExecuted take no arguments, matching the Action
	/// that BindCommandExecuted is given, and are hooked up only if their flags were true when Bind
	/// ran.
	/// </summary>
	public virtual void cmdRedExecuted()
	{
	}
	public virtual void cmdPurpleExecuted()
	{
	}
	public virtual void cmdGreenExecuted()
	{
	}
	public virtual void cmdDamageExecuted()
	{
	}
	public virtual void cmdSpecialExecuted()
	{
	}
	public virtual void cmdClipExecuted()
	{
	}
	public virtual void cmdReloadExecuted()
	{
	}
	public virtual void cmdFirerateExecuted()
	{
	}
	/// <summary>
	/// The per-colour stat handlers follow in the same Red, Purple, Green grouping as their flags,
	/// each receiving a float.
	/// </summary>
	public virtual void RedDamageChanged(float value)
	{
	}
	public virtual void RedSpecialChanged(float value)
	{
	}
	public virtual void RedReloadChanged(float value)
	{
	}
	public virtual void RedClipChanged(float value)
	{
	}
	public virtual void RedFirerateChanged(float value)
	{
	}
	public virtual void PurpleDamageChanged(float value)
	{
	}
	public virtual void PurpleSpecialChanged(float value)
	{
	}
	public virtual void PurpleReloadChanged(float value)
	{
	}
	public virtual void PurpleClipChanged(float value)
	{
	}
	public virtual void PurpleFirerateChanged(float value)
	{
	}
	public virtual void GreenDamageChanged(float value)
	{
	}
	public virtual void GreenSpecialChanged(float value)
	{
	}
	public virtual void GreenReloadChanged(float value)
	{
	}
	public virtual void GreenClipChanged(float value)
	{
	}
	public virtual void GreenFirerateChanged(float value)
	{
	}
	/// <summary>
	/// Handler for the cmdCheckUpdate command, the last one Bind hooks up.
	/// </summary>
	public virtual void cmdCheckUpdateExecuted()
	{
	}
	/// <summary>
	/// base.Bind() runs before any of this class's 31 hookups, which then follow the order of the
	/// ifs below; within this class each flag is read only at this point.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindTeamInfoState == true)
        {
			// Both state properties are bound with the generic type Invert.StateMachine.State, so
			// their handlers receive the state object itself rather than a primitive.
			this.BindProperty<Invert.StateMachine.State>(TeamInfo._TeamInfoStateProperty, TeamInfoStateChanged, true);
        }
        if (_BindTeamInfoTrainState == true)
        {
            this.BindProperty<Invert.StateMachine.State>(TeamInfo._TeamInfoTrainStateProperty, TeamInfoTrainStateChanged, true);
        }
        if (_BindDamage == true)
        {
			// Uncoloured stats bind next, each a float with true as the third argument like every
			// BindProperty call here.
			this.BindProperty<float>(TeamInfo._DamageProperty, DamageChanged, true);
        }
        if (_BindSpecial == true)
        {
			this.BindProperty<float>(TeamInfo._SpecialProperty, SpecialChanged, true);
        }
        if (_BindReload == true)
        {
			this.BindProperty<float>(TeamInfo._ReloadProperty, ReloadChanged, true);
        }
        if (_BindClip == true)
        {
			this.BindProperty<float>(TeamInfo._ClipProperty, ClipChanged, true);
        }
        if (_BindFirerate == true)
        {
			this.BindProperty<float>(TeamInfo._FirerateProperty, FirerateChanged, true);
        }
        // The eight stat and colour commands are wired as a block between the uncoloured and
        // per-colour properties.
        if (_BindcmdRed == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdRed, cmdRedExecuted);
        }
        if (_BindcmdPurple == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdPurple, cmdPurpleExecuted);
        }
        if (_BindcmdGreen == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdGreen, cmdGreenExecuted);
        }
        if (_BindcmdDamage == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdDamage, cmdDamageExecuted);
        }
        if (_BindcmdSpecial == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdSpecial, cmdSpecialExecuted);
        }
        if (_BindcmdClip == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdClip, cmdClipExecuted);
        }
        if (_BindcmdReload == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdReload, cmdReloadExecuted);
        }
        if (_BindcmdFirerate == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdFirerate, cmdFirerateExecuted);
        }
        // Per-colour stats bind in Red, Purple, Green order, five each.
        if (_BindRedDamage == true)
        {
			this.BindProperty<float>(TeamInfo._RedDamageProperty, RedDamageChanged, true);
        }
        if (_BindRedSpecial == true)
        {
			this.BindProperty<float>(TeamInfo._RedSpecialProperty, RedSpecialChanged, true);
        }
        if (_BindRedReload == true)
        {
			this.BindProperty<float>(TeamInfo._RedReloadProperty, RedReloadChanged, true);
        }
        if (_BindRedClip == true)
        {
			this.BindProperty<float>(TeamInfo._RedClipProperty, RedClipChanged, true);
        }
        if (_BindRedFirerate == true)
        {
			this.BindProperty<float>(TeamInfo._RedFirerateProperty, RedFirerateChanged, true);
        }
        if (_BindPurpleDamage == true)
        {
			this.BindProperty<float>(TeamInfo._PurpleDamageProperty, PurpleDamageChanged, true);
        }
        if (_BindPurpleSpecial == true)
        {
			this.BindProperty<float>(TeamInfo._PurpleSpecialProperty, PurpleSpecialChanged, true);
        }
        if (_BindPurpleReload == true)
        {
			this.BindProperty<float>(TeamInfo._PurpleReloadProperty, PurpleReloadChanged, true);
        }
        if (_BindPurpleClip == true)
        {
			this.BindProperty<float>(TeamInfo._PurpleClipProperty, PurpleClipChanged, true);
        }
        if (_BindPurpleFirerate == true)
        {
			this.BindProperty<float>(TeamInfo._PurpleFirerateProperty, PurpleFirerateChanged, true);
        }
        if (_BindGreenDamage == true)
        {
			this.BindProperty<float>(TeamInfo._GreenDamageProperty, GreenDamageChanged, true);
        }
        if (_BindGreenSpecial == true)
        {
			this.BindProperty<float>(TeamInfo._GreenSpecialProperty, GreenSpecialChanged, true);
        }
        if (_BindGreenReload == true)
        {
			this.BindProperty<float>(TeamInfo._GreenReloadProperty, GreenReloadChanged, true);
        }
        if (_BindGreenClip == true)
        {
			this.BindProperty<float>(TeamInfo._GreenClipProperty, GreenClipChanged, true);
        }
        if (_BindGreenFirerate == true)
        {
			this.BindProperty<float>(TeamInfo._GreenFirerateProperty, GreenFirerateChanged, true);
        }
        // cmdCheckUpdate is checked separately after all properties, the only command outside the
        // earlier block.
        if (_BindcmdCheckUpdate == true)
        {
			ViewBindings.BindCommandExecuted(this, TeamInfo.cmdCheckUpdate, cmdCheckUpdateExecuted);
        }
    }
}
