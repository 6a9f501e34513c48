/*
 * A user control whose layout comes only from its resource file; beyond designer setup and
 * disposal it has no logic of its own.
 */
using System.Windows.Forms;

using Cis;

using GalleMex;
using GalleMex.Accessor;

using GalleMex.DataTypes;

using GalleMex.Offset;
using GalleMex.Offset.Impl;

using ObneDex.Reports.Properties;
using System.Drawing;

namespace ObneDex.Reports
{
    public class RechkorTweaker : UserControl
    {
        System.ComponentModel.IContainer components;

        public RechkorTweaker()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechkorTweaker));
            this.SuspendLayout();
            // 
            // RechkorTweaker
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RechkorTweaker";
            this.ResumeLayout(false);
        }
    }
}
