/*
 * Lets an admin add an exercise. AdminView shows the form. The post checks three uploaded files
 * and saves them under per-muscle image and video folders. It then passes an Exercise record
 * holding their site-relative paths to the injected IFitRaho store.
 */
using FittRaho.Models;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
namespace FittRaho.Controllers
{
    public class AdminController : Controller
    {
        /// <summary>
        /// Store supplied through the constructor, used here only to insert the finished exercise.
        /// </summary>
        IFitRaho ft;
        public AdminController(IFitRaho fitraho)
        {
            ft = fitraho;
        }
        public ActionResult AdminView()
        {
            return View();
        }
        [HttpPost]
        public ActionResult UploadExrcs(HttpPostedFileBase file1, HttpPostedFileBase file2, HttpPostedFileBase file3)
        {
            Exercise e = new Exercise();
            // Keeps only the last path segment of the posted muscle value and trims dots from both
            // ends; the result names the folders below.
            string muscle = Path.GetFileName(Request.Form["Muscle"])?.Trim('.');
            e.muscle=muscle;
            e.name = Request.Form["Exercise"];
            foreach (var file in new[] { file1, file2, file3 })
            {
                // Each of the three files must be present with one of these extensions, compared
                // case-insensitively, or the request gets 400 before anything is written.
                if (file == null || !new[] { ".jpg", ".jpeg", ".png", ".gif", ".mp4" }.Contains(Path.GetExtension(file.FileName).ToLower()))
                {
                    return new HttpStatusCodeResult((int)HttpStatusCode.BadRequest);
                }
            }
            var filename1 = Path.GetFileName(file1.FileName);
            var filename2 = Path.GetFileName(file2.FileName);
            var filename3 = Path.GetFileName(file3.FileName);

            var savePath1 = Path.Combine(Server.MapPath("~/images/Exercises/" + muscle), filename1);
            var savePath2 = Path.Combine(Server.MapPath("~/images/Exercises/" + muscle), filename2);
            // The third file always goes to the video folder, whichever allowed extension it has.
            var savePath3 = Path.Combine(Server.MapPath("~/videos/Exercises/" + muscle), filename3);
            string path = Server.MapPath("~/images/Exercises/" + muscle);
            bool exists = Directory.Exists(path);
            // The folder is created first so that SaveAs has an existing target directory.
            if (!exists)
            {
                Directory.CreateDirectory(path);
            }
            string videoPath = Server.MapPath("~/videos/Exercises/" + muscle);
            bool videoExists = Directory.Exists(videoPath);
            if (!videoExists)
            {
                Directory.CreateDirectory(videoPath);
            }
            file1.SaveAs(savePath1);
            file2.SaveAs(savePath2);
            file3.SaveAs(savePath3);
            // Stored values are URL paths under the site root, not the physical paths from
            // MapPath.
            e.image1 ="/images/Exercises/" + muscle + "/" + filename1;
            e.image2 = "/images/Exercises/" + muscle + "/" + filename2;
            e.video = "/videos/Exercises/" + muscle + "/" + filename3;
            ft.insertExercise(e);
            return View("AdminView");
        }
    }
}
