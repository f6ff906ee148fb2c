/*
 * Collects optional query filters for digital-order records into DictDataArray, which the caller
 * reads after the form closes. On show, each of the four status combos gets a blank first item
 * followed by the names of its status enum. Each of the three date checkboxes enables or disables
 * its own start and end pickers. OK copies only the checked date ranges and the non-blank statuses
 * into the dictionary and closes; Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    public class ConditionQueryDigitalSamllForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.ConditionQueryDigitalSamllForm
    {
        /// <summary>
        /// 查询参数列表
        /// FilmSelectionTime 选片时间否    FilmSelectionStartDateTime 起始时间 FilmSelectionEndDateTime 结束时间
        /// LookDesignTime 看设计效果图时间 LookDesignStartDateTime 起始时间 LookDesignEndDateTime 结束时间
        /// TakePiecesTime   返片时间   TakePiecesStartDateTime 起始时间   TakePiecesEndDateTime 结束时间
        /// EarlyRepairStatus 初修状态
        /// FilmSelectionStatus 选片状态
        /// RefinementStatus  精修状态
        /// DesignStatus  设计师状态
        /// </summary>
        public Dictionary<string, string> DictDataArray = new Dictionary<string,string>(); 

        protected override void ConditionQueryDigitalSamllForm_Shown(object sender, EventArgs e) 
        {
            //初修状态
            string[] earlyRepairStatuses = Enum.GetNames(typeof(EnumPublic.EarlyRepairStatusEnum));
            // The blank first item lets the user leave this status unfiltered, because btnOK_Click
            // skips any combo whose text is blank.
            this.cmbEarlyRepairStatus.Items.Add("");
            if (earlyRepairStatuses.Length > 0)
            {
                for (int i = 0; i < earlyRepairStatuses.Length; i++)
                {
                    // Enum names are stored as plain strings, so the filter value passed on is the
                    // name text rather than the numeric enum value.
                    this.cmbEarlyRepairStatus.Items.Add(earlyRepairStatuses[i].Trim());
                }
            }
            //精修状态
            string[] refinementStatuses = Enum.GetNames(typeof(EnumPublic.RefinementStatusEnum));
            this.cmbRefinementStatus.Items.Add("");
            if (refinementStatuses.Length > 0)
            {
                for (int i = 0; i < refinementStatuses.Length; i++)
                {
                    this.cmbRefinementStatus.Items.Add(refinementStatuses[i].Trim());
                }
            }
            //选片状态
            string[] filmSelectionStatuses = Enum.GetNames(typeof(EnumPublic.FilmSelectionStatusEnum));
            this.cmbFilmSelectionStatus.Items.Add("");
            if (filmSelectionStatuses.Length > 0)
            {
                for (int i = 0; i < filmSelectionStatuses.Length; i++)
                {
                    this.cmbFilmSelectionStatus.Items.Add(filmSelectionStatuses[i].Trim());
                }
            }
            //设计师状态
            string[] designerStatuses = Enum.GetNames(typeof(EnumPublic.DesignerStatusEnum));
            this.cmbDesignerStatus.Items.Add("");
            if (designerStatuses.Length > 0)
            {
                for (int i = 0; i < designerStatuses.Length; i++)
                {
                    this.cmbDesignerStatus.Items.Add(designerStatuses[i].Trim());
                }
            }
        }
        protected override void chkFilmSelectionTime_Click(object sender, EventArgs e)
        {
            // This checkbox both gates the pickers and decides, in btnOK_Click, whether this date
            // range is written.
            if (this.chkFilmSelectionTime.Checked == true)
            {
                dtpFilmSelectionStartDateTime.Enabled = true;
                dtpFilmSelectionEndDateTime.Enabled = true;
            }
            else 
            {
                dtpFilmSelectionStartDateTime.Enabled = false;
                dtpFilmSelectionEndDateTime.Enabled = false;
            }
        }

        protected override void chkLookDesignTime_Click(object sender, EventArgs e)
        {
            // Same gating as the film selection range, applied to the look-design start and end
            // pickers.
            if (this.chkLookDesignTime.Checked == true)
            {
                dtpLookDesignStartDateTime.Enabled = true;
                dtpLookDesignEndDateTime.Enabled = true;
            }
            else
            {
                dtpLookDesignStartDateTime.Enabled = false;
                dtpLookDesignEndDateTime.Enabled = false;
            }
        }

        protected override void chkTakePiecesTime_Click(object sender, EventArgs e)
        {
            // Same gating again, for the take-pieces start and end pickers.
            if (this.chkTakePiecesTime.Checked == true)
            {
                dtpTakePiecesStartDateTime.Enabled = true;
                dtpTakePiecesEndDateTime.Enabled = true;
            }
            else
            {
                dtpTakePiecesStartDateTime.Enabled = false;
                dtpTakePiecesEndDateTime.Enabled = false;
            }
        }
      

        //确定
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            //查询Index
            //FilmSelection FilmSelectionStartDateTime FilmSelectionEndDateTime
            //LookDesign LookDesignStartDateTime LookDesignEndDateTime
            //TakePieces TakePiecesStartDateTime TakePiecesEndDateTime
            //EarlyRepairStatus FilmSelectionStatus RefinementStatus DesignerStatus
            if (this.chkFilmSelectionTime.Checked == true)
            {
                // Dates are stored as the picker's display Text, so their format follows the
                // picker's format setting. Start and end are written as a pair or not at all.
                DictDataArray["FilmSelectionStartDateTime"] = this.dtpFilmSelectionStartDateTime.Text.Trim();
                DictDataArray["FilmSelectionEndDateTime"] = this.dtpFilmSelectionEndDateTime.Text.Trim();
            }
            if (this.chkLookDesignTime.Checked == true)
            {
                DictDataArray["LookDesignStartDateTime"] = this.dtpLookDesignStartDateTime.Text.Trim();
                DictDataArray["LookDesignEndDateTime"] = this.dtpLookDesignEndDateTime.Text.Trim();
            }
            if (this.chkTakePiecesTime.Checked == true)
            {
                DictDataArray["TakePiecesStartDateTime"] = this.dtpTakePiecesStartDateTime.Text.Trim();
                DictDataArray["TakePiecesEndDateTime"] = this.dtpTakePiecesEndDateTime.Text.Trim();
            }
            // Blank status text means no filter, and the key is left out of the dictionary.
            if (this.cmbEarlyRepairStatus.Text.Trim() != "")
            {
                DictDataArray["EarlyRepairStatus"] = this.cmbEarlyRepairStatus.Text.Trim();
            }
            if (this.cmbFilmSelectionStatus.Text.Trim() != "")
            {
                DictDataArray["FilmSelectionStatus"] = this.cmbFilmSelectionStatus.Text.Trim();
            }
            if (this.cmbRefinementStatus.Text.Trim() != "")
            {
                DictDataArray["RefinementStatus"] = this.cmbRefinementStatus.Text.Trim();
            }
            if (this.cmbDesignerStatus.Text.Trim() != "")
            {
                // This key is "DesignStatus", not "DesignerStatus", so callers must look it up
                // under exactly that name.
                DictDataArray["DesignStatus"] = this.cmbDesignerStatus.Text.Trim();
            }
            // Keys are only added or overwritten here, never removed, so any entries already in
            // the dictionary before OK stay in it.
            this.Close();
        }
        //取消
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching DictDataArray, so the caller sees it as it was before the
            // form opened.
            this.Close();
        }
    }
}
