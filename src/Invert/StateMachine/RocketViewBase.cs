/*
 * Rocket view layered on DamageSkillsViewBase. The base sets damage and range, this class then
 * sets the rocket count, and it forwards the rocket's Double and Command commands.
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
    public abstract class RocketViewBase : DamageSkillsViewBase
    {
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public int _NumbersRocket;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(RocketViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public RocketViewModel Rocket
        {
            get { return (RocketViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<RocketController>());
        }
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            // Calling the base first copies _Damage and _Range before NumbersRocket is set. The
            // base's own cast to DamageSkillsViewModel succeeds only if RocketViewModel derives
            // from it.
            base.InitializeViewModel(viewModel);
            var instance = ((RocketViewModel)viewModel);
            instance.NumbersRocket = _NumbersRocket;
        }
        #endregion
    

        #region Methods - Experimental
        public virtual void ExecuteDouble()
        {
            ExecuteCommand(Rocket.Double);
        }
        /// <summary>
        /// Redeclares the parameterless ExecuteCommand without override, so it hides
        /// DamageSkillsViewBase's version. A call through a DamageSkillsViewBase reference runs
        /// DamageSkills.Command, while a call through a RocketViewBase reference runs
        /// Rocket.Command.
        /// </summary>
        public virtual void ExecuteCommand()
        {
            ExecuteCommand(Rocket.Command);
        }

        #endregion
    }
}
