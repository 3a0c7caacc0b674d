/// <summary>
/// Account reporting entry points. Each method hands DCAgent one report of its arguments.
/// </summary>
public class DCAccount
{
    /// <summary>
    /// With no arguments, the report reads "DCAccount.login()", so it differs from login(accountId)
    /// only by what is inside the parentheses.
    /// </summary>
    public static void login()
    {
        DCAgent.report("DCAccount.login");
    }

    public static void login(string accountId)
    {
        DCAgent.report("DCAccount.login", accountId);
    }

    public static void logout()
    {
        DCAgent.report("DCAccount.logout");
    }

    public static void setAccountName(string accountName)
    {
        DCAgent.report("DCAccount.setAccountName", accountName);
    }

    /// <summary>
    /// string.Join formats the enum through ToString, so the report carries the member name, e.g.
    /// DC_MALE, rather than its number.
    /// </summary>
    public static void setAccountType(DCAccountType type)
    {
        DCAgent.report("DCAccount.setAccountType", type);
    }

    public static void setLevel(int level)
    {
        DCAgent.report("DCAccount.setLevel", level);
    }

    public static void setGender(DCGender gender)
    {
        DCAgent.report("DCAccount.setGender", gender);
    }

    public static void setAge(int age)
    {
        DCAgent.report("DCAccount.setAge", age);
    }

    public static void setGameServer(string server)
    {
        DCAgent.report("DCAccount.setGameServer", server);
    }

    /// <summary>
    /// tag and unTag each send one report and keep no record of current tags, so unTag of a tag
    /// never set still reports.
    /// </summary>
    public static void tag(string tag)
    {
        DCAgent.report("DCAccount.tag", tag);
    }

    public static void unTag(string tag)
    {
        DCAgent.report("DCAccount.unTag", tag);
    }

}
