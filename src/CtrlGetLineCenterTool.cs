/*
 * Copies a center point (row and column) from another vision step, chosen by job and step name,
 * into this step's outputs, and shows it on a panel control. The control drives the step through
 * events: applying settings stores the chosen names, executing runs Method, and list requests fill
 * its two combo boxes. Method and CheckToolList both read the stored names, so a choice only takes
 * effect once it has been applied. Recon builds the control again after loading, because the
 * control is not serialized.
 */
using AutoMachineModel;
using HalconDotNet;
using System;
using System.Collections.Generic;

namespace AutoMachineDAL
{
	[Serializable]
	public class CtrlGetLineCenterTool : VisionTool
	{
		/// <summary>
		/// Not serialized, so after loading this is null until Recon creates a new control; Init
		/// checks for null for that reason.
		/// </summary>
		[NonSerialized]
		public CtrlGetLineCenter con;

		/// <summary>
		/// Serialized with the step and read at run time, so it holds the last applied choice, not
		/// what the combo box shows now.
		/// </summary>
		private string FromJobname;

		private string FromToolname;

		public CtrlGetLineCenterTool()
		{
			this.con = new CtrlGetLineCenter();
			this.con.SetChangeEvent += new CtrlGetLineCenter.SetChangeHandler(this.Afterdraw);
			this.con.RemoveEvent += new CtrlGetLineCenter.RemoveHandler(this.Remove);
			this.con.ShiftUPEvent += new CtrlGetLineCenter.ShiftUPhandler(base.ShiftUp);
			this.con.ShiftDownEvent += new CtrlGetLineCenter.ShiftDownhandler(base.ShiftDown);
			this.con.ExeEvent += new CtrlGetLineCenter.Exehandler(this.Method);
			this.con.CheckJobListEvent += new CtrlGetLineCenter.CheckJobListhandler(this.CheckJobList);
			this.con.CheckToolListEvent += new CtrlGetLineCenter.CheckToolListhandler(this.CheckToolList);
			this.con1 = con;
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
		}

		/// <summary>
		/// Detaches the control from the panel and drops this step from the temp list.
		/// </summary>
		private void Remove()
		{
			this.pannel.Controls.Remove(this.con);
			this.temp.Remove(this);
		}

		public override void Init()
		{
			if (this.con != null)
			{
				this.con.ToolName = toolname;
			}
		}

		public override void Afterdraw()
		{
			this.toolenable = this.con.ToolEnable;
			this.FromJobname = this.con.Cmb_Joblist.Text;
			this.FromToolname = this.con.Cmb_Toollist.Text;
		}

		public override void Method()
		{
			LogHelper.WriteVisionLog(this.txtbox, "获取直线中心点");
			base.IsSuccess = true;
			// Any exception here is caught and becomes a failure, so Method does not throw out of
			// this block.
			try
			{
				VisionTool fromTool = ConfigVision.GetVisionToolByName(ConfigVision.GetVisionJobByName(this.FromJobname), this.FromToolname);
				if (fromTool == null)
				{
					LogHelper.WriteVisionLog(this.txtbox, "输入数据为空");
					base.IsSuccess = false;
				}
				else if (!fromTool.IsSuccess)
				{
					LogHelper.WriteVisionLog(this.txtbox, "输入数据失败");
					base.IsSuccess = false;
					this.con.State(base.IsSuccess);
				}
				else
				{
					// The source's center values are taken as they are; the panel shows four
					// decimals, so 123.45678 appears as "123.4568".
					base.outRow = fromTool.outCenterRow;
					base.outColumn = fromTool.outCenterColumn;
					this.con.Row = base.outRow.D.ToString("0.0000");
					this.con.Col = base.outColumn.D.ToString("0.0000");
				}
			}
			catch
			{
				LogHelper.WriteVisionLog(this.txtbox, "异常");
				base.IsSuccess = false;
			}
			// Reached on every path, so the panel always shows the final outcome.
			this.con.State(base.IsSuccess);
			if (base.IsSuccess)
			{
				LogHelper.WriteVisionLog(this.txtbox, "成功");
			}
			else
			{
				LogHelper.WriteVisionLog(this.txtbox, "失败");
			}
			LogHelper.WriteVisionLog(this.txtbox);
		}

		public void CheckJobList()
		{
			this.con.Cmb_Joblist.Items.Clear();
			foreach (VisionJob visionJob in ConfigManager.Instance.ConfigVision.VisionJobs)
			{
				this.con.Cmb_Joblist.Items.Add(visionJob.JobName);
			}
		}

		public void CheckToolList()
		{
			this.con.Cmb_Toollist.Items.Clear();
			// The list follows FromJobname, which changes only in Afterdraw, so a newly picked job
			// must be applied before its steps can be listed; with no such job it stays empty.
			foreach (VisionTool visionTool in ConfigVision.GetVisionJobByName(this.FromJobname)?.ToolList ?? new List<VisionTool>())
			{
				this.con.Cmb_Toollist.Items.Add(visionTool.toolname);
			}
		}

		public override void Recon()
		{
			this.con = new CtrlGetLineCenter();
			// SetValue runs before any handler is attached, so nothing it triggers on the control
			// reaches Afterdraw.
			this.con.SetValue(toolenable, toolname, this.FromJobname, this.FromToolname);
			this.con.SetChangeEvent += new CtrlGetLineCenter.SetChangeHandler(this.Afterdraw);
			this.con.RemoveEvent += new CtrlGetLineCenter.RemoveHandler(this.Remove);
			this.con.ShiftUPEvent += new CtrlGetLineCenter.ShiftUPhandler(base.ShiftUp);
			this.con.ShiftDownEvent += new CtrlGetLineCenter.ShiftDownhandler(base.ShiftDown);
			this.con.ExeEvent += new CtrlGetLineCenter.Exehandler(this.Method);
			this.con.CheckJobListEvent += new CtrlGetLineCenter.CheckJobListhandler(this.CheckJobList);
			this.con.CheckToolListEvent += new CtrlGetLineCenter.CheckToolListhandler(this.CheckToolList);
			this.con1 = con;
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
		}

		public override void Reset()
		{
			// Marks the result failed until Method runs again, so later steps that read it see no
			// stale success.
			base.IsSuccess = false;
			this.con.ClearState();
		}
	}
}
