/*
 * Skill view that seeds a SkillsViewModel's cooldown time from the inspector and forwards the
 * UpdateCooldown and Command commands. The model comes from the SkillsController registered in
 * GameManager.Container.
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
    public abstract class SkillsViewBase : ViewBase
    {
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public float _CooldownTime;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(SkillsViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public SkillsViewModel Skills
        {
            get { return (SkillsViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
        }
        /// <summary>
        /// Sets only CooldownTime; the cast throws if the model passed in is not a SkillsViewModel.
        /// </summary>
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            var instance = ((SkillsViewModel)viewModel);
            instance.CooldownTime = _CooldownTime;
        }
        #endregion
    

        #region Methods - Experimental
        /// <summary>
        /// The float goes to UpdateCooldown as given, so any later cooldown change goes through the
        /// model rather than the inspector field.
        /// </summary>
        public virtual void ExecuteUpdateCooldown(float arg)
        {
            ExecuteCommand(Skills.UpdateCooldown,arg);
        }
        /// <summary>
        /// Parameterless overload beside the inherited ExecuteCommand overloads; it runs the
        /// model's Command with no argument.
        /// </summary>
        public virtual void ExecuteCommand()
        {
            ExecuteCommand(Skills.Command);
        }

        #endregion
    }
}
