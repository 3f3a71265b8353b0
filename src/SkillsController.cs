/// <summary>
/// Skills initialization hook left empty; no setup is done here.
/// </summary>
public class SkillsController : SkillsControllerBase
{
	public override void InitializeSkills(SkillsViewModel skills)
	{
	}
}
