/// <summary>
/// Exposes the loading panel through s_Instance, set in the inherited Awake.
/// </summary>
public class UIAllGame : SingletonParent<UIAllGame>
{
	public PanelLoading panelLoading;
}
