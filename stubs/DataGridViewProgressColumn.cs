// Stand-in for the outside DataGridViewProgress library (a progress-bar column for a
// DataGridView), which can't be had here. Its cells paint the bound Status value, an integer
// string from "0" to "100", as a bar filled that far with the percentage; "-1" is painted as
// failed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataGridViewProgress
{
	public class DataGridViewProgressColumn : DataGridViewColumn
	{
		public DataGridViewProgressColumn() : base(new DataGridViewProgressCell())
		{
			this.ReadOnly=true;
		}
	}
	
	public class DataGridViewProgressCell : DataGridViewTextBoxCell
	{
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			// Background and border as a text cell, the text itself replaced by the bar.
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
			int percent;
			if(value==null || !int.TryParse(value.ToString(), out percent))
			{
				return;
			}
			Rectangle bar=new Rectangle(cellBounds.X+2, cellBounds.Y+3, cellBounds.Width-6, cellBounds.Height-8);
			string text;
			if(percent<0)
			{
				graphics.FillRectangle(Brushes.IndianRed, bar);
				text="Failed";
			}else{
				percent=Math.Min(percent, 100);
				graphics.FillRectangle(Brushes.YellowGreen, bar.X, bar.Y, bar.Width*percent/100, bar.Height);
				text=percent+"%";
			}
			graphics.DrawRectangle(Pens.Gray, bar);
			TextRenderer.DrawText(graphics, text, cellStyle.Font, bar, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
