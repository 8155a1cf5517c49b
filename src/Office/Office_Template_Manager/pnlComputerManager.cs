// The Templates Manager's panel of the selected group's computers.
public class ComputerManagerControl : ManagerPanel
{
    internal void RefreshComputer()
    {
        RefreshCache("Computers");
    }
}
