/*
 * Chat-room notification kinds numbered 0 to 7: entry, exit, kick, mute changes and text.
 */
namespace DORBEREL.App.Live
{
    public enum IMChartRommNotification
    {
        Enter = 0,
        Exit = 1,
        Kicked = 2,
        RemoveMuteTemporarily = 3,
        RemoveMute = 4,
        AddMuteTemporarily = 5,
        AddMute = 6,
        Text = 7,
    }
}
