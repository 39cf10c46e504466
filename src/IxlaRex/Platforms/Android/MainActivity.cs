namespace IxlaRex;

/// <summary>
/// Actividad principal de Android; las notificaciones push la abren por su canal.
/// </summary>
public class MainActivity : Android.App.Activity
{
    public const string CHANNEL_ID = "pelvilin_notificaciones";
    public const int NotificationID = 100;
}
