/// <summary>
/// A tombstone that is gone when its health falls to 0 or its life ends.
/// </summary>
public class TombStoneView : TombStoneViewViewBase
{
	public TombStoneView ()
	{
	}

	public override void HealthChanged (float value)
	{
		base.HealthChanged (value);

		if (value <= 0) {
			UnityEngine.Object.Destroy (gameObject);
		}
	}

	public override void Bind ()
	{
		base.Bind ();

		this.BindCommandExecuted (TombStone.cmdLifeEnd, () => UnityEngine.Object.Destroy (gameObject));
	}
}
