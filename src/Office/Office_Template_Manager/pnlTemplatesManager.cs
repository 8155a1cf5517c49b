// The Templates Manager's panel of the selected group's document templates.
public class TemplatesManagerPanel : ManagerPanel
{
}
