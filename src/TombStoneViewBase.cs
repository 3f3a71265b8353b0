/*
 * Tombstone view base built on DamageadbleViewBase. It seeds a TombStoneViewModel with a lifetime,
 * an enemy count, a create flag and a cooldown, and forwards the create-enemy and life-end
 * commands.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class TombStoneViewBase : DamageadbleViewBase
{
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _LifeTime;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _NumbersEnemy;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _ShouldCreateEnemy;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _Cooldown;

	public override Type ViewModelType
	{
		get
		{
			return typeof(TombStoneViewModel);
		}
	}

	public TombStoneViewModel TombStone
	{
		get
		{
			return (TombStoneViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<TombStoneController>(null, false, new object[0]));
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// The damageable base runs before the cast below, so the shared damageable state is
		// already on the model when the tombstone values are added.
		base.InitializeViewModel(viewModel);
		TombStoneViewModel tombStoneViewModel = (TombStoneViewModel)viewModel;
		tombStoneViewModel.LifeTime = _LifeTime;
		tombStoneViewModel.NumbersEnemy = _NumbersEnemy;
		tombStoneViewModel.ShouldCreateEnemy = _ShouldCreateEnemy;
		tombStoneViewModel.Cooldown = _Cooldown;
	}

	/// <summary>
	/// Shares its name with SpawnWaveViewBase.ExecuteCreateEnemy, but this one sends the TombStone
	/// model's own CreateEnemy command.
	/// </summary>
	public virtual void ExecuteCreateEnemy()
	{
		ExecuteCommand(TombStone.CreateEnemy);
	}

	public virtual void ExecutecmdLifeEnd()
	{
		ExecuteCommand(TombStone.cmdLifeEnd);
	}
}
