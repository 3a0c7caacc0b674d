/// <summary>
/// Account reporting entry points. Every method returns immediately, so calling them at any time
/// has no effect.
/// </summary>
public class DCAccount
{
    public static void login()
    {
    }

    public static void login(string accountId)
    {
    }

    public static void logout()
    {
    }

    public static void setAccountName(string accountName)
    {
    }

    public static void setAccountType(DCAccountType type)
    {
    }

    public static void setLevel(int level)
    {
    }

    public static void setGender(DCGender gender)
    {
    }

    public static void setAge(int age)
    {
    }

    public static void setGameServer(string server)
    {
    }

    public static void tag(string tag)
    {
    }

    public static void unTag(string tag)
    {
    }

}
