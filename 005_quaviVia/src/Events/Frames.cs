/*
 * Keeps a sequence of captured frames for each of two cameras and returns them resized, as GDI+
 * bitmaps or as WPF bitmaps depending on the FrameType chosen at construction. AddImage stores
 * each incoming buffer as a MemoryStream (GDI) or as the raw byte array (WPF). A buffer that
 * cannot be stored is replaced by a repeat of that camera's last entry or by a black placeholder.
 * After capture, DoCorrections pads the shorter camera list so both lists have the same length,
 * and replaces a placeholder first frame with the second one. GetImage then fetches a 1-based
 * frame; when decoding or the corner check in IsValidImage fails, it searches neighbouring frames
 * before it falls back to a blank image, and CleanUp releases the stored streams and empties both
 * lists.
 */
using DevExpress.Utils;
using quaviVia.Gps;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;

namespace quaviVia.Events
{
    /// <summary>
    /// Frames are numbered from 1 by callers; index 0 of each camera list holds frame 1.
    /// </summary>
    public class Frames
    {
        #region fields

        /// <summary>
        /// Set only in the constructor, so every entry stored by one instance has the same
        /// representation and every read and close path branches on it the same way.
        /// </summary>
        private FrameType frameType;
        /// <summary>
        /// Holds the sources for camera 1; any camera number other than 1 is routed to Camera0.
        /// When AddImage(int) repeats the last entry, the same stream or byte array object appears
        /// at several indexes.
        /// </summary>
        private List<object> Camera1 = new List<object>();
        private List<object> Camera0 = new List<object>();
        /// <summary>
        /// Both flags start true and turn false when GetLastValidSource finds that camera's list
        /// empty, which means index 0 holds a black placeholder rather than a captured frame;
        /// DoCorrections then copies frame 2 over it.
        /// </summary>
        private bool firstValidImageCamera1 = true, firstValidImageCamera0 = true;

        #endregion

        #region Properties

        /// <summary>
        /// Counts camera 1 only; it matches camera 0's count once DoCorrections has padded the
        /// lists.
        /// </summary>
        public int FrameCount
        {
            get
            {
                return Camera1.Count;
            }
        }

        public GpsLine GpsLine = new GpsLine();

        #endregion

        #region Public methods
        public Frames(FrameType frameType)
        {
            this.frameType = frameType;
        }

        /// <summary>
        /// Stores one captured buffer for the given camera and returns true when the buffer itself
        /// was stored. imageValidated is written only when validateImage is true; otherwise the
        /// caller's value is kept.
        /// </summary>
        public bool AddImage(byte[] bufferImage, int camera, bool validateImage, ref bool imageValidated)
        {
            // Declared outside the try so that the validation step and CloseStream can see it; it
            // stays null when the MemoryStream constructor threw, for example on a null buffer.
            MemoryStream stream = null;
            bool canAdd;

            try
            {
                //Try create stream from buffer
                stream = new MemoryStream(bufferImage);
                //Add source
                AddSource(GetSource(stream, bufferImage), camera);
                canAdd = true;
            }
            catch
            {
                // Keeps one entry per call even on failure by appending the previous source or a
                // blank image, so frame numbers of the two cameras stay in step.
                AddImage(camera);
                canAdd = false;
            }
            
            //Validar imagen
            if (validateImage)
            {
                // Validation needs the stream; when storing failed, there is none and the image is
                // reported as not validated.
                if (canAdd && stream != null)
                {
                    //Validar que se pueda cargar
                    try
                    {
                        // Both booleans are false: no embedded color management and no image data
                        // validation during the decode.
                        Image i = Image.FromStream(stream, false, false);
                        var p = i.Palette;
                        imageValidated = true;
                    }
                    catch
                    {
                        imageValidated = true;
                    }
                }
                else
                {
                    imageValidated = false;
                }
            }
            //Close stream
            CloseStream(stream);
            // At this point CloseStream has closed the stream only in WPF mode; in GDI mode it
            // stays open because the list holds it as the frame source.
            return canAdd;
        }

        /// <summary>
        /// Appends a substitute entry for a lost frame: the camera's last entry if there is one, or
        /// else a 1600x1200 black BMP placeholder.
        /// </summary>
        public void AddImage(int camera)
        {
            //Last source
            object source = GetLastValidSource(camera);
            //Check null
            if (source == null)
            {
                // In GDI mode this stream becomes the stored source, so CloseStream below leaves
                // it open; in WPF mode GetSource copies its bytes with ToArray and the stream is
                // then closed.
                MemoryStream stream = AddEmptyStream();
                source = GetSource(stream);
                AddSource(source, camera);
                CloseStream(stream);
            }
            else
            {
                // The same object reference is appended again, not a copy of it.
                AddSource(source, camera);
            }
        }

        /// <summary>
        /// Equalises the two camera lists after capture and reports in lostImages how many
        /// substitute entries were appended. Example: Camera1 holds 5 entries and Camera0 holds 3;
        /// the first loop does not run, the second calls AddImage(0) twice, both lists end with 5
        /// and lostImages is 2.
        /// </summary>
        public void DoCorrections(out int lostImages)
        {
            lostImages = 0;

            // With nothing captured there is nothing to pad, and the copies at the end read index
            // 1.
            if (Camera1.Count == 0 && Camera0.Count == 0)
            {
                return;
            }

            while(Camera1.Count < Camera0.Count)
            {
                AddImage(1);
                lostImages++;
            }

            while (Camera0.Count < Camera1.Count)
            {
                AddImage(0);
                lostImages++;
            }

            // Index 0 is a placeholder when the camera's list was empty at its first
            // AddImage(int); it is overwritten with frame 2 so the sequence does not start black.
            // This reads index 1, so the list must hold at least two entries.
            if (!firstValidImageCamera1)
            {
                Camera1[0] = Camera1[1];
            }
            if (!firstValidImageCamera0)
            {
                Camera0[0] = Camera0[1];
            }
        }

        /// <summary>
        /// Returns the frame resized to width x height, typed as object: a GDI Image in GDI mode, a
        /// WPF bitmap in WPF mode.
        /// </summary>
        public object GetImage(int frame, int camera, int width, int height)
        {
            return GetImage(frame, camera, width, height, true);
        }

        /// <summary>
        /// Returns a GDI Image in either mode; in WPF mode the WPF result is converted through a
        /// JPEG round trip.
        /// </summary>
        public Image GetImageGDI(int frame, int camera, int width, int height)
        {
            object image = GetImage(frame, camera, width, height, false);

            if (frameType == FrameType.GDI)
            {
                return (Image)image;
            }
            else
            {
                // The WPF types are only touched in a method of their own, so the GDI path
                // also runs where WPF cannot be loaded (Mono).
                return GetImageGDIFromWpf(image, width, height);
            }
        }

        /// <summary>
        /// Encodes the WPF bitmap as JPEG into a memory stream and decodes it with GDI+, scaled to
        /// width x height. When GetImage fell back to a blank BitmapImage, the RenderTargetBitmap
        /// cast throws and the catch returns a black GDI image of that size instead.
        /// </summary>
        private Image GetImageGDIFromWpf(object image, int width, int height)
        {
            // Declared before the try so finally can close it; forceClose is passed because this
            // stream is never stored, and the resized Bitmap is a separate copy drawn from the
            // decoded image.
            MemoryStream stream = null;

            try
            {
                //Crea stream
                stream = new MemoryStream();
                //Guarda imagen en stream
                JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                RenderTargetBitmap renderTarget = (RenderTargetBitmap)image;
                encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(renderTarget));
                encoder.Save(stream);
                //Abre imagen del stream
                return new Bitmap(Image.FromStream(stream, true, false), new Size(width, height));
            }
            catch(Exception ex)
            {
                // Failures are only written to the console; the caller still receives an image.
                Console.WriteLine(ex.Message);
                //Imagen vacia
                return AddEmptyImage(width, height);
            }
            finally
            {
                //Cerrar stream
                CloseStream(stream, true);
            }
        }

        /// <summary>
        /// Releases the stored sources and empties both lists, so FrameCount drops to 0. Only GDI
        /// entries are streams that need closing; WPF entries are byte arrays and are simply
        /// dropped.
        /// </summary>
        public void CleanUp()
        {
            if (frameType == FrameType.GDI)
            {
                Camera1.ForEach(source => { ((MemoryStream)source).Close(); ((MemoryStream)source).Dispose(); });
                Camera0.ForEach(source => { ((MemoryStream)source).Close(); ((MemoryStream)source).Dispose(); });
            }
            Camera1.Clear();
            Camera0.Clear();
        }

        #endregion

        #region Static methods

        /// <summary>
        /// String empty imagen method
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Image AddEmptyImage(int width, int height)
        {
            // With empty text no caption is drawn.
            return AddEmptyImage(width, height, string.Empty);
        }

        /// <summary>
        /// Method to add an empty image string
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Image AddEmptyImage(int width, int height, string text)
        {
            // Creates a black bitmap of the given size; a non-empty text is drawn on it in white
            // 18-point bold Tahoma at (5, 5) from the top-left corner.
            Image imagen = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(imagen))
            {
                g.Clear(Color.Black);

                //Check null
                if (text != string.Empty)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    Font MyFont = new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point);
                    float x = 5.0F;
                    float y = 5.0F;
                    System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                    g.DrawString(text, MyFont, drawBrush, x, y, System.Drawing.StringFormat.GenericTypographic);
                    // Brush and font are created per call and released right after drawing.
                    drawBrush.Dispose();
                    MyFont.Dispose();
                }
            }
            return imagen;
        }

        /// <summary>
        /// Method add an empty image
        /// </summary>
        /// <returns></returns>
        public static Image AddEmptyImage()
        {
            // Default placeholder size, also used by AddImage(int) for a lost frame when the
            // camera has no earlier entry.
            return AddEmptyImage(1600, 1200);
        }

        /// <summary>
        /// Method add an empty WPF image
        /// </summary>
        /// <returns></returns>
        public static BitmapImage AddEmptyBitmapImage(int width, int height)
        {
            // A blank WPF image without caption; GetImage's WPF fallback reaches it through
            // AddEmptyWpfImage.
            return AddEmptyBitmapImage(width, height, string.Empty);
        }

        /// <summary>
        /// Builds the black image with GDI+, saves it as BMP into a stream and decodes that stream
        /// into a WPF BitmapImage of width x height.
        /// </summary>
        public static BitmapImage AddEmptyBitmapImage(int width, int height, string text)
        {
            MemoryStream stream = AddEmptyStream(width, height, text);
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = stream;
            image.DecodePixelWidth = width;
            image.DecodePixelHeight = height;
            // OnLoad makes EndInit read the whole stream into memory, which is what allows the
            // stream to be closed right after.
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.CreateOptions = BitmapCreateOptions.IgnoreColorProfile;
            image.EndInit();
            // Freezing makes the bitmap read-only, so it can be used from threads other than the
            // one that created it.
            image.Freeze();
            stream.Close();
            stream.Dispose();
            return image;
        }

        /// <summary>
        /// Method to verify if a frame is valid
        /// </summary>
        /// <param name="bufferImage"></param>
        /// <returns></returns>
        public static bool IsValidImage(byte[] bufferImage)
        {
            // Exceptions from decoding the buffer are not caught here; the stream is disposed and
            // the exception reaches the caller.
            bool validImage;
            using (MemoryStream stream = new MemoryStream(bufferImage))
            {
                validImage = IsValidImage(Image.FromStream(stream, false, false));
            }
            return validImage;
        }

        /// <summary>
        /// Method to verify if a frame is valid
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static bool IsValidImage(Image img)
        {
            // Treats an image as invalid only when every pixel of its bottom-right 10x10 block is
            // exactly R=G=B=128; a single other pixel makes it valid. Any exception while scanning
            // also yields valid.
            bool validImage = true;
            using (ImageTraverser it = new ImageTraverser(img))
            {
                try
                {
                    //Barrido
                    for (int x = it.ImageWidth - 10; x < it.ImageWidth; x++)
                    {
                        // With a 640x480 image the scan covers x 630..639 and y 470..479, column
                        // by column, and the first differing pixel ends both loops.
                        for (int y = it.ImageHeight - 10; y < it.ImageHeight; y++)
                        {
                            // Reset for every pixel, so after the loops the flag is false only
                            // when all pixels checked matched 128.
                            validImage = false;
                            //Get pixel
                            Color c = it.GetPixel(x, y);
                            //Check pixel
                            if (c.R != 128 || c.G != 128 || c.B != 128)
                            {
                                validImage = true;
                                break;
                            }
                        }
                        //Check condition
                        if (validImage)
                        {
                            // Leaves the outer loop as well once a differing pixel has been found.
                            break;
                        }
                    }
                }
                catch
                {
                    //Imagen valida
                    validImage = true;
                }
            }
            //Return value
            return validImage;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Add an empty stream image
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private static MemoryStream AddEmptyStream(int width, int height, string text)
        {
            // Returns the black image BMP-encoded in a new MemoryStream whose position is left at
            // its end by Save; the caller owns the stream and closes it.
            Image image = AddEmptyImage(width, height, text);
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Bmp);
            return stream;
        }

        /// <summary>
        /// Add empty image stream
        /// </summary>
        /// <returns></returns>
        private static MemoryStream AddEmptyStream()
        {
            // Same as above at the default 1600x1200 size and without text; in GDI mode
            // AddImage(int) stores this stream directly.
            Image image = AddEmptyImage();
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Bmp);
            return stream;
        }

        /// <summary>
        /// Method to get image frame
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="camera"></param>
        /// <returns></returns>
        private object GetImage(int frame, int camera, int width, int height, bool applyCompression)
        {
            //Failed frame
            int failedFrame = frame;

            //Range
            int rangeEnd;

            //Get count range
            if (camera == 1)
            {
                // Any camera other than 1 reads Camera0, matching GetSource.
                rangeEnd = Camera1.Count;
            }
            else
            {
                rangeEnd = Camera0.Count;
            }

            //Determine next if exists
            bool MoveNext;

            //Determine direction
            if (frame == 1)
            {
                // Frame 1 has no predecessor, so the search starts forward; any other frame
                // searches backward first and then forward.
                MoveNext = true;
            }
            else
            {
                MoveNext = false;
            }

            //Has change direction
            bool hasChangeDirection = false;

            //Failed frames
            while (true)
            {
                // Tries the current candidate; every exception, whether an index outside the list,
                // a decode error or a frame rejected by IsValidImage, moves on to the next one.
                // Example with 5 frames and frame 3: frames 3, 2 and 1 fail, 0 is below 1, so the
                // search turns and tries 4 next.
                try
                {
                    //Copy frame
                    return GetImg(failedFrame, camera, width, height, applyCompression);
                }
                catch
                {
                    //Siguiente frame
                    if (MoveNext)
                    {
                        failedFrame++;
                    }
                    else
                    {
                        failedFrame--;
                    }
                    //Check frame bounds
                    if (MoveNext && failedFrame > rangeEnd)
                    {
                        // rangeEnd is the entry count, so rangeEnd + 1 is the first number past
                        // the list; the first time the search leaves the range it turns back to
                        // frame - 1, the second time it stops.
                        if (!hasChangeDirection)
                        {
                            MoveNext = false;
                            failedFrame = frame - 1;
                            hasChangeDirection = true;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Turning at the lower bound restarts forward at frame + 1. When the search
                    // began forward from frame 1, the turn above sets the candidate to 0, which
                    // this check catches at once, ending the search.
                    if (!MoveNext && failedFrame < 1)
                    {
                        if (!hasChangeDirection)
                        {
                            MoveNext = true;
                            failedFrame = frame + 1;
                            hasChangeDirection = true;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            //Add empty image
            if (frameType == FrameType.WPF)
            {
                // Reached only when both directions are exhausted; the blank image matches the
                // mode's image type and the requested size.
                return AddEmptyWpfImage(width, height);
            }
            else
            {
                return AddEmptyImage(width, height);
            }
        }

        /// <summary>
        /// Loads one stored frame, resizes it to width x height and throws when it cannot be
        /// decoded or fails IsValidImage, so that GetImage moves on to another frame.
        /// </summary>
        private object GetImg(int frame, int camera, int width, int height, bool applyCompression)
        {
            //Get source
            object source = GetSource(frame, camera);

            //Object to be returned
            object image = null;

            //GDI
            if (frameType == FrameType.GDI)
            {
                //Sacar imagen
                image = new Bitmap(Image.FromStream((MemoryStream)source, true, false), new Size(width, height));
                // GDI mode decodes the stored stream with data validation on and checks the
                // resized copy, so the gray test covers the bottom-right 10x10 pixels at the
                // requested size.
                if (!IsValidImage((Image)image))
                {
                    throw new Exception();
                }
            }
            else
            {
                //Create stream
                MemoryStream stream = new MemoryStream((byte[])source);
                //Validar buffer
                if (!IsValidImage(new Bitmap(Image.FromStream(stream, false, false), new Size(40, 30))))
                {
                    // Rejected by the check on a 40x30 thumbnail, whose bottom-right 10x10 block
                    // spans a quarter of the picture's width and a third of its height; the stream
                    // is closed before throwing.
                    CloseStream(stream, true);
                    throw new Exception();
                }
                //Setear offset stream
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                //Sacar imagen
                image = GetImgWpf(stream, width, height);
                //Cerrar stream
                CloseStream(stream, true);
                //Check image
                if (image == null)
                {
                    // The stream was rewound before this because the thumbnail decode had moved
                    // its position. GetImgWpf returns null on any failure, and throwing here lets
                    // GetImage try a neighbouring frame.
                    throw new Exception();
                }
            }

            return image;
        }

        /// <summary>
        /// This and GetImgWpf return object, so that GetImage and GetImg name no WPF type and the
        /// GDI path runs where WPF cannot be loaded (Mono); they are never inlined, as Mono's JIT would
        /// then load the WPF signatures while compiling the GDI path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static object AddEmptyWpfImage(int width, int height)
        {
            return AddEmptyBitmapImage(width, height);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static object GetImgWpf(Stream stream, int width, int height)
        {
            // Decodes the stream into a BitmapImage, draws it stretched into a width x height
            // rectangle and renders that into a RenderTargetBitmap; any exception gives null.
            System.Windows.Media.Imaging.BitmapImage srcImage;
            try
            {
                //Redimensionar con WPF
                srcImage = new System.Windows.Media.Imaging.BitmapImage();
                srcImage.BeginInit();
                srcImage.StreamSource = stream;
                // OnLoad reads the whole stream during EndInit, so GetImg can close the stream as
                // soon as this returns.
                srcImage.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                srcImage.EndInit();
                srcImage.Freeze();
                System.Windows.Rect rect = new System.Windows.Rect(0, 0, width, height);
                System.Windows.Media.DrawingVisual drawingVisual = new System.Windows.Media.DrawingVisual();
                using (System.Windows.Media.DrawingContext drawingContext = drawingVisual.RenderOpen())
                {
                    drawingContext.DrawImage(srcImage, rect);
                }
                // At 96 DPI one device-independent unit is one pixel, so the result is exactly
                // width x height pixels.
                System.Windows.Media.Imaging.RenderTargetBitmap resizedImage =
                    new System.Windows.Media.Imaging.RenderTargetBitmap(
                        (int)rect.Width, (int)rect.Height, 96, 96, System.Windows.Media.PixelFormats.Default);
                resizedImage.Render(drawingVisual);
                srcImage = null;
                return resizedImage;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Method to get source by index
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="camera"></param>
        /// <returns></returns>
        private object GetSource(int frame, int camera)
        {
            // Frame 1 is index 0. A frame outside the list throws ArgumentOutOfRangeException,
            // which GetImage treats as a failed frame.
            if (camera == 1)
                return Camera1[frame - 1];
            else
                return Camera0[frame - 1];
        }

        /// <summary>
        /// Obtiene el origen de las imagenes
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="bufferImage"></param>
        /// <returns></returns>
        private object GetSource(MemoryStream stream, byte[] bufferImage)
        {
            object source;
            // GDI mode keeps the open stream itself; WPF mode keeps only the byte array, which is
            // why CloseStream closes the stream in WPF mode.
            if (frameType == FrameType.GDI)
            {
                source = stream;
            }
            else
            {
                source = bufferImage;
            }
            return source;
        }

        /// <summary>
        /// Obtiene el origen de datos, según el tipo
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private object GetSource(MemoryStream stream)
        {
            // ToArray copies the whole contents regardless of the stream's position, so this works
            // right after Save left the position at the end.
            return GetSource(stream, stream.ToArray());
        }

        /// <summary>
        /// Method to get the last valid frame
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        private object GetLastValidSource(int camera)
        {
            // Returns the camera's most recent entry whatever its content, or null when the list
            // is empty.
            if (camera == 1)
            {
                //Check first frame
                if (Camera1.Count == 0)
                {
                    // Its only caller stores a placeholder at index 0 next; the flag tells
                    // DoCorrections to replace it.
                    firstValidImageCamera1 = false;
                    return null;
                }
                else
                {
                    return Camera1[Camera1.Count - 1];
                }
            }
            else
            {
                //Check first frame
                if (Camera0.Count == 0)
                {
                    firstValidImageCamera0 = false;
                    return null;
                }
                else
                {
                    return Camera0[Camera0.Count - 1];
                }
            }
        }

        /// <summary>
        /// Agrega un origen de imagenes a la lista
        /// </summary>
        /// <param name="source"></param>
        /// <param name="camera"></param>
        private void AddSource(object source, int camera)
        {
            // Camera 1 goes to Camera1, and every other number to Camera0.
            if (camera == 1)
                Camera1.Add(source);
            else
                Camera0.Add(source);
        }

        /// <summary>
        /// Close stream
        /// </summary>
        /// <param name="stream"></param>
        private void CloseStream(MemoryStream stream, bool forceClose)
        {
            // Null is ignored, which covers a failed stream construction in AddImage.
            if (stream != null)
            {
                // Without forceClose a GDI stream stays open because it may be the stored frame
                // source; WPF streams are never stored, so they are closed in every case.
                if (forceClose || frameType == FrameType.WPF)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Close stream
        /// </summary>
        /// <param name="stream"></param>
        private void CloseStream(MemoryStream stream)
        {
            CloseStream(stream, false);
        }

        #endregion
    }
}
