/// <summary>
/// The Windows calls that the FendaTraInternal dialogs make, through Module1's declarations.
/// </summary>
internal static class PInvokes
{
    internal unsafe static ulong SetTimer(HWND__* hWnd, ulong nIDEvent, uint uElapse, int lpTimerFunc)
    {
        return Module1.SetTimer(hWnd, nIDEvent, uElapse, (void*)lpTimerFunc);
    }

    internal unsafe static int KillTimer(HWND__* hWnd, ulong uIDEvent)
    {
        return Module1.KillTimer(hWnd, uIDEvent);
    }

    internal static uint timeGetTime()
    {
        return Module1.timeGetTime();
    }

    internal unsafe static uint GetFileAttributesA(sbyte* lpFileName)
    {
        return Module1.GetFileAttributesA(lpFileName);
    }
}
