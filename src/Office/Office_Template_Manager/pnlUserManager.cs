// The Templates Manager's panel of the selected group's users.
public class UserManagerPanel : ManagerPanel
{
    internal void RefreshUsers()
    {
        RefreshCache("Users");
    }
}
