/*
 * Tests the delivery-note camera flow of a trip. Pictures queued on TestUser are handed out by the
 * camera, resized so the longer side is at most 1000, and mailed with the move's details, and the
 * move and its cars are marked done. Refused cases alert and send nothing. Picture writes a
 * solid-colour image of a given size and format into DataDir, Encode turns a bitmap into bytes at
 * quality 90, and Size reads the dimensions back from a file.
 */
using IxlaRex.Helpers;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using SkiaSharp;

namespace IxlaRex.Tests;

public class PhotoTests : AppTest
{
    /// <summary>A picture file as the camera hands it in.</summary>
    string Picture(int width, int height, SKEncodedImageFormat format = SKEncodedImageFormat.Jpeg)
    {
        using var bitmap = new SKBitmap(width, height);
        bitmap.Erase(SKColors.SteelBlue);
        // The name carries the size and format, so two pictures in one test share a path only if
        // both match.
        var path = Path.Combine(DataDir, $"IMG_{width}x{height}.{format.ToString().ToLowerInvariant()}");
        File.WriteAllBytes(path, Encode(bitmap, format));
        return path;
    }

    static byte[] Encode(SKBitmap bitmap, SKEncodedImageFormat format)
    {
        using var image = SKImage.FromBitmap(bitmap);
        using var data = image.Encode(format, 90);
        return data.ToArray();
    }

    static (int, int) Size(string file)
    {
        using var c = SKCodec.Create(file);
        // Width and height as stored in the encoded file.
        return (c.Info.Width, c.Info.Height);
    }

    /// <summary>Truck 4521KLM's route, item n: 1 = C 1230 (done), 2 = D 1231 (load done), 3 = C 1234-1235, 4 = D 1236.</summary>
    async Task OpenTrip(int n)
    {
        await LogIn();
        await Screen.Tap("1");
        await Screen.Tap(n.ToString());
        // Drops alerts from logging in and opening the trip, so each test sees only its own.
        User.Alerts.Clear();
    }

    [Fact]
    public async Task Photos_of_a_delivery_note_are_mailed_resized_and_the_unload_and_its_cars_are_done_today()
    {
        await OpenTrip(2);
        // names carry the second they are taken: a person can't take two of one format in the same second
        User.Photos.Enqueue(Picture(2400, 1600));
        // A single tap attaches both pictures: capture keeps asking until CapturePhotoAsync
        // returns null on the empty queue.
        User.Photos.Enqueue(Picture(1200, 3000, SKEncodedImageFormat.Png));

        await Screen.Tap("ic_camera");

        var mail = Assert.Single(Phone.Server.Outbox());
        Assert.Equal(["albaranes@transportes.example"], mail.To);
        Assert.Contains("<b>Tipo de Movimiento:</b> DESCARGA", mail.Body);
        Assert.Contains("<b>Orden:</b> ORD-7702", mail.Body);
        Assert.All(mail.Attachments, a => Assert.Matches(@"^FT_Albaran_ORD-7702_\d{14}\.(jpeg|png)$", a));
        // 2400x1600 scales by 1000/2400 to 1000x666.7, rounded to 667; 1200x3000 scales by
        // 1000/3000 to 400x1000.
        Assert.Equal([(1000, 667), (400, 1000)], mail.Attachments.Select(a => Size(Path.Combine(mail.Folder, a))));
        // The resized copies are removed from the cache folder once mailed.
        Assert.Empty(Directory.GetFiles(FileSystem.CacheDirectory));
        var move = Phone.Server.State.FindMove(2025, "1231");
        Assert.True(move.Z.Realizado);
        // FechaRealizado starts with today's date in dd/MM/yyyy form.
        Assert.StartsWith(DateTime.Now.ToString("dd/MM/yyyy"), move.FechaRealizado);
        // Every car of the move gets the done flag and exactly the move's date.
        Assert.All(move.Coches, c => Assert.Equal((true, move.FechaRealizado), (c.Realizado, c.FechaRealizado)));

        await Screen.Tap("ic_camera"); // cancelled at once: the sent photos are not sent again, and the trip is done
        Assert.Single(Phone.Server.Outbox());
        Assert.Equal(["The changes have been saved"], User.Alerts);
    }

    [Fact]
    public async Task A_car_known_only_by_its_plate_is_mailed_done_with_the_others()
    {
        // With the second car's chassis cleared, the mail names that car by its plate.
        Phone.Server.State.FindMove(2025, "1231").Coches[1].Chasis = null;
        await OpenTrip(2);
        User.Photos.Enqueue(Picture(800, 600));

        await Screen.Tap("ic_camera");

        Assert.Contains("<td>Matrícula: <span>4411MNB</span></td>", Assert.Single(Phone.Server.Outbox()).Body);
    }

    [Fact]
    public async Task A_photo_of_a_done_load_keeps_its_date_and_mails_the_load_text()
    {
        await OpenTrip(1);
        User.Photos.Enqueue(Picture(800, 600));

        await Screen.Tap("ic_camera");

        var body = Assert.Single(Phone.Server.Outbox()).Body;
        // The done load's stored date is mailed, not the time of the photo.
        Assert.Contains("Tipo de Movimiento: CARGA\nCarga en destino:  2\nFecha: 10/03/2025 08:15\n", body);
        Assert.Contains("Carga en:\nSEAT Martorell Campa Norte\n", body);
        Assert.Contains("Bastidores: \nVSSZZZKJZPR012345 - 4410MNB - Seat Ibiza\n", body);
    }

    [Fact]
    public async Task The_camera_is_refused_before_the_load_is_done_or_without_height_and_a_trip_needs_a_photo()
    {
        // Item 4 is an unload whose load is not done, and item 3 is a load with no height; each
        // refuses the camera with one alert.
        await OpenTrip(4);
        await Screen.Tap("ic_camera");
        await Screen.Back();
        await Screen.Tap("3");
        await Screen.Tap("ic_camera");
        await Screen.Back();
        await Screen.Tap("2");
        // With the permission denied, two alerts follow: the permission message, then the reminder
        // that the trip needs a photo.
        User.Permission = PermissionStatus.Denied;
        await Screen.Tap("ic_camera");

        Assert.Equal(["The load trip is not done yet", "Enter the maximum load height",
            "No has habilitado el permiso de cámara. Camera permission was not granted.",
            "Take a photo of the delivery note to mark the trip as done"], User.Alerts);
        Assert.Empty(Phone.Server.Outbox());
    }

    [Fact]
    public async Task Resizing_brings_the_longer_side_to_1000_keeping_the_aspect_and_format_and_never_enlarges()
    {
        // The third case, 640x480, is already within 1000 and comes back at its own size rather
        // than enlarged.
        foreach (var (w, h, format, size) in new[] { (2400, 1600, SKEncodedImageFormat.Jpeg, (1000, 667)),
                     (1200, 3000, SKEncodedImageFormat.Png, (400, 1000)), (640, 480, SKEncodedImageFormat.Jpeg, (640, 480)) })
        {
            using var bitmap = new SKBitmap(w, h);
            // Resizes the encoded bytes in memory and reads the result's format and size from its
            // header.
            using var resized = SKCodec.Create(new SKMemoryStream(await ImageResizer.ResizeImage(Encode(bitmap, format), 1000)));
            Assert.Equal((format, size), (resized.EncodedFormat, (resized.Info.Width, resized.Info.Height)));
        }
    }
}
