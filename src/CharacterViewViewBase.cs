using System;
using UniRx;

/// <summary>
/// Character view that feeds computed intentions into the view model every frame and dispatches
/// state machine changes to hooks.
/// </summary>
public class CharacterViewViewBase : CharacterViewBase
{
	
	/// <summary>
	/// Kept so that a reset can dispose the previous subscription before creating a new one,
	/// leaving only one stream writing to the property.
	/// </summary>
	private IDisposable _ControlIntentionDisposable;
	
	private IDisposable _RotationIntentionDisposable;
	
	[UFToggleGroup("CharacterStateMachine")]
	[UFRequireInstanceMethod("CharacterStateMachineChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindCharacterStateMachine = true;
	
	[UFToggleGroup("CharacterStateRotation")]
	[UFRequireInstanceMethod("CharacterStateRotationChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindCharacterStateRotation = true;
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
	}
	
	/// <summary>
	/// Both type checks run in turn, so a state matching both would fire both hooks; any other
	/// state fires neither.
	/// </summary>
	public virtual void CharacterStateMachineChanged(Invert.StateMachine.State value)
	{
		if (value is ControlGun)
		{
			OnControlGun();
		}
		if (value is Stop)
		{
			OnStop();
		}
	}
	
	public virtual void OnControlGun()
	{
	}
	
	public virtual void OnStop()
	{
	}
	
	public virtual void CharacterStateRotationChanged(Invert.StateMachine.State value)
	{
		if (value is Rotation)
		{
			OnRotation();
		}
		if (value is Recaculator)
		{
			OnRecaculator();
		}
	}
	
	public virtual void OnRotation()
	{
	}
	
	public virtual void OnRecaculator()
	{
	}
	
	/// <summary>
	/// Safe to call more than once: each call replaces the earlier per-frame stream instead of
	/// adding a second one.
	/// </summary>
	public virtual void ResetControlIntention()
	{
		// If already bound, the remove previous calculated binding
		if (_ControlIntentionDisposable != null)
		{
			_ControlIntentionDisposable.Dispose();
		}
		// Add calculated binding
		_ControlIntentionDisposable = GetControlIntentionObservable().Subscribe(Character._ControlIntentionProperty).DisposeWith(this);
	}
	
	/// <summary>
	/// Calculates the value of the ControlIntention binding
	/// </summary>
	protected virtual ControlItention CalculateControlIntention()
	{
		return ControlItention.Control;
	}
	
	/// <summary>
	/// Calculates the value of the ControlIntention binding streamed using UniRx
	/// </summary>
	protected virtual UniRx.IObservable<ControlItention> GetControlIntentionObservable()
	{
		// Evaluated on every Update, so the override should be cheap; the same value is written
		// again each frame.
		return this.UpdateAsObservable().Select(p => CalculateControlIntention());
	}
	
	public virtual void ResetRotationIntention()
	{
		// If already bound, the remove previous calculated binding
		if (_RotationIntentionDisposable != null)
		{
			_RotationIntentionDisposable.Dispose();
		}
		// Add calculated binding
		_RotationIntentionDisposable = GetRotationIntentionObservable().Subscribe(Character._RotationIntentionProperty).DisposeWith(this);
	}
	
	/// <summary>
	/// Calculates the value of the RotationIntention binding
	/// </summary>
	protected virtual RotationIntention CalculateRotationIntention()
	{
		return RotationIntention.Rotation;
	}
	
	/// <summary>
	/// Calculates the value of the RotationIntention binding streamed using UniRx
	/// </summary>
	protected virtual UniRx.IObservable<RotationIntention> GetRotationIntentionObservable()
	{
		return this.UpdateAsObservable().Select(p => CalculateRotationIntention());
	}
	
	/// <summary>
	/// The intention streams start before the state bindings, and the final true argument makes the
	/// current state fire its hook immediately.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
		
		ResetControlIntention();
		
		ResetRotationIntention();
		
		if (_BindCharacterStateMachine)
		{
			// One way data binding to view from view model
			this.BindProperty(Character._CharacterStateMachineProperty, CharacterStateMachineChanged, true);
		}
		if (_BindCharacterStateRotation)
		{
			// One way data binding to view from view model
			this.BindProperty(Character._CharacterStateRotationProperty, CharacterStateRotationChanged, true);
		}
	}
}
