/*
 * Embeds a picture file in a Word document and appends it as its own paragraph at the end of the
 * body. insertImage3 maps the GUI image type to an Open XML image part type, adds that part to the
 * main document part and copies the file's bytes into it. It then has GenerateImagePart3 measure
 * the picture in EMUs and passes the part's relationship id and size to AddImageToBody3.
 * AddImageToBody3 builds the inline drawing and takes its drawing id from the static docImgId
 * counter. The part must be added and filled before its id is fetched, and the document must
 * already have a body.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Pictures;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Drawing;
using System.IO;
using System.Web;
using WPG = DocumentFormat.OpenXml.Wordprocessing.Paragraph;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        // WordprocessingDocument wordDoc;  // repeat: built once in ReportCreateDocx.cs
        // bool isHtml;  // repeat: built once in ReportCreateDocx.cs
        /// <summary>
        /// Shared across all documents and never reset here, so picture ids keep rising from one
        /// document to the next. Each id only needs to be unique within its own document.
        /// </summary>
        // public static uint docImgId = 0;  // repeat: built once in ReportCreateDocx.SecFilters.cs

        // https://msdn.microsoft.com/en-us/library/office/ff478528.aspx
        public static void insertImage3(WordprocessingDocument wordprocessingDocument, string imageFile, FstaffGui.IMAGE_TYPE imgType, bool isHtml)
        {
            MainDocumentPart mainPart = wordprocessingDocument.MainDocumentPart;
            // Types not matched below, including gif itself, end up as Gif, so the part's content
            // type is Gif for them.
            var oxImgType = ImagePartType.Gif;
            switch (imgType)
            {
                case FstaffGui.IMAGE_TYPE.jpg: oxImgType = ImagePartType.Jpeg; break;
                case FstaffGui.IMAGE_TYPE.png: oxImgType = ImagePartType.Png; break;
                case FstaffGui.IMAGE_TYPE.tif: oxImgType = ImagePartType.Tiff; break;
                case FstaffGui.IMAGE_TYPE.emf: oxImgType = ImagePartType.Emf; break;
                default: oxImgType = ImagePartType.Gif; break;
            }
            ImagePart imagePart = mainPart.AddImagePart(oxImgType);

            // The file is opened twice: here for its raw bytes, and again in GenerateImagePart3
            // for its pixel size. FileMode.Open throws if the file is missing, before anything is
            // written to the body.
            using (FileStream stream = new FileStream(imageFile, FileMode.Open))
            {
                imagePart.FeedData(stream);
            }

            // Zero only to satisfy definite assignment for the ref arguments; GenerateImagePart3
            // always overwrites both.
            long xsize = 0, ysize = 0;
            GenerateImagePart3(imagePart, imageFile, ref xsize, ref ysize);
            // The relationship id becomes the Blip's Embed value, which is how the drawing points
            // at the stored bytes.
            AddImageToBody3(wordprocessingDocument, mainPart.GetIdOfPart(imagePart), xsize, ysize, oxImgType);
        }

        public static void GenerateImagePart3(OpenXmlPart part, string imageFilePath, ref long imageWidthEMU, ref long imageHeightEMU)
        {
            // 914400 EMUs make one inch (12700 per point), the unit Open XML extents use.
            long widthEMUPerInch = 914400L;
            long heightEMUPerInch = 914400L;

            // The file is decoded only to read its pixel size. Disposing it releases the lock on
            // the file. It is opened through a stream: libgdiplus opens a named file itself, past
            // MONO_IOMAP.
            using (FileStream imageStream = File.OpenRead(imageFilePath))
            {
                Bitmap FullImage = new Bitmap(imageStream);
                // Pixels divided by dots per inch gives inches, times 914400 gives EMUs. For
                // example, 960 px at 96 dpi is 10 inches, so 9144000 EMUs. The size follows the
                // reported dpi, not any resolution stored in the file.
                imageWidthEMU = (long)(FullImage.Width / ReportCreateUtil.getDpiWidth() * widthEMUPerInch);
                // Same conversion for the height, using the vertical dpi.
                imageHeightEMU = (long)(FullImage.Height / ReportCreateUtil.getDpiHeight() * heightEMUPerInch);
                FullImage.Dispose();
            }
        }

        /// <summary>
        /// Wraps the picture in an inline drawing, so it flows with the text. The same sx and sy go
        /// to both the layout Extent and the shape's Extents, and Stretch with FillRectangle scales
        /// the picture to fill that frame, so it shows at its measured size. The shape gets a 19050
        /// EMU (1.5 pt) outline in the Text1 scheme colour at 50% luminance. There are side gaps of
        /// 1.5 pt on the left and 0.75 pt on the right. NoChangeAspect locks the aspect ratio when
        /// a user resizes it in Word.
        /// </summary>
        private static void AddImageToBody3(WordprocessingDocument wordDoc, 
            string relationshipId, long sx, long sy, ImagePartType imgType)
        {
            // Incremented before use, so the first picture gets id 10001 (docImgId starts at 10000 in
            // ReportCreateDocx.SecFilters.cs), clear of the chart drawing ids (graphId) in the same document.
            docImgId++;

            // https://msdn.microsoft.com/en-us/library/office/ff478528.aspx

            var element =
                 new Drawing(new Inline(new Extent { Cx = sx, Cy = sy },
                    new EffectExtent{ LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                    new DocProperties() { Id = docImgId, Name = "Picture " + docImgId.ToString() },
                         new DocumentFormat.OpenXml.Drawing.Wordprocessing.NonVisualGraphicFrameDrawingProperties(new GraphicFrameLocks(){NoChangeAspect = true}),
                           new Graphic(new GraphicData(new DocumentFormat.OpenXml.Drawing.Pictures.Picture(
                                new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureProperties(
                                    new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualDrawingProperties() 
                                        { Id = 0U, Name = "Pic." + ReportCreateUtil.getImgTypeString(imgType)  },
                                    new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureDrawingProperties()),
                      new DocumentFormat.OpenXml.Drawing.Pictures.BlipFill(
                                    new Blip(
                                         new BlipExtensionList(
                                              new BlipExtension(){Uri ="{28A0092B-C50C-407E-A947-70E740481C1C}"})
                                    ){ Embed = relationshipId,
                                       CompressionState = BlipCompressionValues.Print
                                    },
                                         new Stretch(
                                              new FillRectangle())
                                ),
                                new DocumentFormat.OpenXml.Drawing.Pictures.ShapeProperties(
                                      new Transform2D(
                                           new Offset() { X = 0L, Y = 0L },
                                           new Extents() { Cx = sx, Cy = sy }),
                                           new PresetGeometry(
                                                new AdjustValueList()
                                           ) { Preset = DocumentFormat.OpenXml.Drawing.ShapeTypeValues.Rectangle    },
                                     new DocumentFormat.OpenXml.Drawing.Outline(
                                         new SolidFill(
                                              new SchemeColor(
                                                   new LuminanceModulation() { Val = 50000 }
                                              ){ Val = DocumentFormat.OpenXml.Drawing.SchemeColorValues.Text1}
                                         )
                                    ) {Width = 19050})
                      ))
                      {Uri ="http://schemas.openxmlformats.org/drawingml/2006/picture"})
                             ){ DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 19050U, DistanceFromRight = 9525U});

            // KeepNext keeps the picture on the same page as the paragraph that follows it.
            // LeftChars is in hundredths of a character, so -54 pulls the paragraph about half a
            // character left of the margin.
            WPG pg = new WPG(
                    new DocumentFormat.OpenXml.Wordprocessing.ParagraphProperties(new KeepNext(),
                    new Indentation() { LeftChars = -54 }),
                 new DocumentFormat.OpenXml.Wordprocessing.Run(element) )
                    { RsidParagraphAddition = "004D64AD", RsidRunAdditionDefault = "004D64AD" };

            // Appended after all existing body content, so pictures appear in the order they are
            // inserted.
            wordDoc.MainDocumentPart.Document.Body.AppendChild(pg);
        }
    }
}
