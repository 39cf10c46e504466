/*
 * Takes photos with the device camera for an order number, shrinks each one and saves it to the
 * cache directory, and collects the saved file paths in PhotosPath. TakePhotoAsync and
 * LoadPhotoAsync call each other, so the camera opens again after every saved photo. The loop ends
 * when a capture returns no photo, or when an error is shown as an alert.
 */
using Microsoft.Maui.Storage;
using IxlaRex.Helpers;

namespace IxlaRex.Services
{
    public class CameraService
    {
        /// <summary>
        /// Returns the live list rather than a copy, so paths added by later captures appear in it.
        /// </summary>
        public List<string> PhotosPath { get => _photosPath; }
        private List<string> _photosPath = [];

        public CameraService() { }

        public async Task TakePhotoAsync(string numOrd)
        {
            try
            {
                var photo = await MediaPicker.CapturePhotoAsync();
                // LoadPhotoAsync ends by calling TakePhotoAsync again, so this await returns only
                // once the whole capture chain has stopped.
                await LoadPhotoAsync(photo, numOrd);
            }
            // Funcionalidad no soportada en este dispositivo
            catch (FeatureNotSupportedException fnsEx)
            {
                await App.Current.MainPage.DisplayAlert("Error", $"Tu dispositivo no puede realizar fotografías. {fnsEx.Message}", "Ok");
            }
            // No se han habilitado los permisos de uso de la cámara
            catch (PermissionException pEx)
            {
                await App.Current.MainPage.DisplayAlert("Error", $"No has habilitado el permiso de cámara. {pEx.Message}", "Ok");
            }
            catch (Exception ex)
            {
                await App.Current.MainPage.DisplayAlert("Error", ex.Message, "Ok");
            }
        }

        private async Task LoadPhotoAsync(FileResult photo, string numOrd)
        {
            // A null result ends the capture chain without saving anything.
            if (photo == null)
                return;

            // Save the file into local storage
            string newFile = Path.Combine(FileSystem.CacheDirectory, $"FT_Albaran_{numOrd.Replace("/", "-")}_{DateTime.Now:ddMMyyyyHHmmss}{Path.GetExtension(photo.FullPath)}");

            // Redimensiona la imagen en memoria
            using Stream originalStream = await photo.OpenReadAsync();

            using MemoryStream ms = new();
            await originalStream.CopyToAsync(ms);
            byte[] imageData = ms.ToArray();

            // The full original bytes are copied into memory first, because ImageResizer takes a
            // byte array.
            byte[] resizedImage = await ImageResizer.ResizeImage(imageData, 1000);

            using (FileStream newStream = File.OpenWrite(newFile))
            {
                using MemoryStream ms2 = new(resizedImage);
                await ms2.CopyToAsync(newStream);
            }
            
            // The path is added only after the file is written, and then the camera is reopened
            // for the next photo of the same order.
            _photosPath.Add(newFile);
            await TakePhotoAsync(numOrd);
        }
    }
}
