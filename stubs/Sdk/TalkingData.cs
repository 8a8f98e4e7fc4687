// Stand-in for the TalkingData game analytics SDK (TDGAAccount): the player account it reports on,
// holding what the game set on it. Nothing is sent.
public enum AccountType
{
    ANONYMOUS = 0,
    REGISTERED = 1,
}

public class TDGAAccount
{
    /// <summary>The account set last, the one the SDK reports on.</summary>
    public static TDGAAccount ms_Current;

    public string m_AccountId;
    public string m_AccountName;
    public AccountType m_AccountType;
    public int m_Level;
    public int m_Age;

    public static TDGAAccount SetAccount(string accountId)
    {
        ms_Current = new TDGAAccount();
        ms_Current.m_AccountId = accountId;
        return ms_Current;
    }

    public void SetAccountName(string accountName)
    {
        m_AccountName = accountName;
    }

    public void SetAccountType(AccountType type)
    {
        m_AccountType = type;
    }

    public void SetLevel(int level)
    {
        m_Level = level;
    }

    public void SetAge(int age)
    {
        m_Age = age;
    }
}
