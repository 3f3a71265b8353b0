/*
 * Holds the TimeDuration float wrapper and the Command field; Bind runs the base Bind first, then
 * creates the wrapper under the name TimeDuration.
 */
using System;

public class StopTimeViewModelBase : ViewModel {

    public P<float> _TimeDurationProperty;

    protected CommandWithSender<StopTimeViewModel> _Command;

    public StopTimeViewModelBase(StopTimeControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public StopTimeViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._TimeDurationProperty = new P<float>(this, "TimeDuration");
    }
}
