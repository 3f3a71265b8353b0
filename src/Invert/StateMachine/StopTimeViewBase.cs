/*
 * Stop-time view that resolves a StopTimeViewModel, copies a single duration value into it, and
 * offers one forwarder for the model's Command.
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
    public abstract class StopTimeViewBase : ViewBase
    {
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public float _TimeDuration;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(StopTimeViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public StopTimeViewModel StopTime
        {
            // Reading StopTime before a view model is bound gives null, and reading it while bound
            // to another type throws InvalidCastException.
            get { return (StopTimeViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<StopTimeController>());
        }
        /// <summary>
        /// _TimeDuration is copied once here, and this view has no update command to change it
        /// later.
        /// </summary>
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            var instance = ((StopTimeViewModel)viewModel);
            instance.TimeDuration = _TimeDuration;
        }
        #endregion
    

        #region Methods - Experimental
        public virtual void ExecuteCommand()
        {
            ExecuteCommand(StopTime.Command);
        }

        #endregion
    }
}
