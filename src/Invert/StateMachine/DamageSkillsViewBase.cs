/*
 * Sets up a DamageSkillsViewModel from two inspector values, damage and range, and exposes its
 * UpdateDamage, UpdateAOE and Command commands to callers. RocketViewBase builds on this class.
 */
using System;
using ES2Types;
using Invert.Data;
using Invert.MVVM;
using Invert.StateMachine;
using UnityEngine;
namespace Invert.StateMachine
{
    [DiagramInfo("ZombieRising")]
    public abstract class DamageSkillsViewBase : ViewBase
    {
        [UFGroup("View Model Properties")]
    	[HideInInspector]
    	public float _Damage;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public float _Range;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(DamageSkillsViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public DamageSkillsViewModel DamageSkills
        {
            get { return (DamageSkillsViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<DamageSkillsController>());
        }
        /// <summary>
        /// Does not call base.InitializeViewModel. RocketViewBase calls this method first and then
        /// adds its own value, so changes here also reach rockets.
        /// </summary>
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            var instance = ((DamageSkillsViewModel)viewModel);
            instance.Damage = _Damage;
    instance.Range = _Range;
        }
        #endregion
    

        #region Methods - Experimental
        public virtual void ExecuteUpdateDamage(float arg)
        {
            // Both update forwarders pass the float through untouched; any clamping or use of the
            // value happens in the view model.
            ExecuteCommand(DamageSkills.UpdateDamage,arg);
        }
        public virtual void ExecuteUpdateAOE(float arg)
        {
            ExecuteCommand(DamageSkills.UpdateAOE,arg);
        }
        /// <summary>
        /// This parameterless overload shares its name with the inherited ExecuteCommand overloads
        /// used above, and it is chosen only for calls with no arguments.
        /// </summary>
        public virtual void ExecuteCommand()
        {
            ExecuteCommand(DamageSkills.Command);
        }

        #endregion
    }
}
