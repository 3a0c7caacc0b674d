namespace Logic
{
    public class Communicate
    {
        /// <summary>
        /// What the login stored of the account.
        /// </summary>
        public static DBase AccountInfo = new DBase();
    }
}
