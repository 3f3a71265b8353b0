/*
 * Spawner view base whose six inspector fields (_ZombieName, _IntervalMin, _IntervalMax,
 * _StartDelay, _ShouldCreateEnemy, __id) seed a SpawnWaveViewModel. Create, pause and resume
 * commands are forwarded to that model. A PlaySystemGameViewBase can reference a view like this
 * through its _Spawn field.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class SpawnWaveViewBase : ViewBase
{
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public string _ZombieName;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _IntervalMin;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _IntervalMax;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _StartDelay;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _ShouldCreateEnemy;

	/// <summary>
	/// The extra underscore follows the one-underscore prefix the other fields use, so this field
	/// seeds the model member named _id.
	/// </summary>
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public int __id;

	public override Type ViewModelType
	{
		get
		{
			return typeof(SpawnWaveViewModel);
		}
	}

	public SpawnWaveViewModel SpawnWave
	{
		get
		{
			return (SpawnWaveViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SpawnWaveController>(null, false, new object[0]));
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		SpawnWaveViewModel spawnWaveViewModel = (SpawnWaveViewModel)viewModel;
		spawnWaveViewModel.ZombieName = _ZombieName;
		// Both interval bounds are copied as given; nothing here ensures _IntervalMin is no
		// greater than _IntervalMax.
		spawnWaveViewModel.IntervalMin = _IntervalMin;
		spawnWaveViewModel.IntervalMax = _IntervalMax;
		spawnWaveViewModel.StartDelay = _StartDelay;
		spawnWaveViewModel.ShouldCreateEnemy = _ShouldCreateEnemy;
		spawnWaveViewModel._id = __id;
	}

	public virtual void ExecuteCreateEnemy()
	{
		ExecuteCommand(SpawnWave.CreateEnemy);
	}

	public virtual void ExecutePauseCreateEnemy()
	{
		ExecuteCommand(SpawnWave.PauseCreateEnemy);
	}

	public virtual void ExecuteResumeCreateEnemy()
	{
		ExecuteCommand(SpawnWave.ResumeCreateEnemy);
	}
}
