namespace GC_Application
{
    public class HomeCaisse
    {
        // The company's currency (Societes.monnaie), put before the totals.
        public static string devise;
    }
}
