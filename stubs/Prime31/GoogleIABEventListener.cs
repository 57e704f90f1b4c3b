// Stand-in for Prime31's GoogleIABEventListener (global namespace): the game only reads and
// clears its nobanner flag. Billing answers unpaid here, so nothing sets it.
public static class GoogleIABEventListener
{
    public static bool nobanner;
}
