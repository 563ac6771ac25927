/*
 * Drives a help-image viewer: it shows the first image with a page counter and empties the image
 * list after the user confirms.
 */
using System;
using System.Collections.Generic;
using CRM.Models;
using Dapper;
using ExtensionMethods;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using FarPoint.Excel;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace CRM
{
    public class HelpFunction
    {
        /// <summary>
        /// A non-empty list shows page 1 of N, such as 1/4 for four images; an empty one shows 0/0
        /// and clears the picture.
        /// </summary>
        public void UpdateDiaplay(List<System.Drawing.Image> images, Label lblpageDisplay, PictureBox centerSlidePictureBox)
        {
            if (images.Count != 0)
            {
                lblpageDisplay.Text = (1).ToString() + "/" + images.Count.ToString();
                centerSlidePictureBox.Image = images[0];
            }
            else
            {
                lblpageDisplay.Text = (0).ToString() + "/" + (0).ToString();
                centerSlidePictureBox.Image = null;
            }
        }

        public bool ThumbnailCallback()
        {
            return false;
        }

        public void deleteHelp(List<System.Drawing.Image> images, string programcode)
        {
            // An empty list returns before any prompt is shown.
            if (images.Count() == 0)
            {
                return;
            }
            if (MessageBox.Show(Globals.EMessages.Get("RemoveFileLink"), "Help", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Clearing changes the caller's list in place; the label and picture box keep
                // showing the old page until UpdateDiaplay runs again.
                images.Clear();
            }
        }

        void SetBorder(Cell cell, ComplexBorder border)
        {
            cell.ResetBorder();
            cell.Border = border;
        }
    }
}
