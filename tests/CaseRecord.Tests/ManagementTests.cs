/*
 * UI tests for the management page. It has a medication mode, with two category lists, a drug
 * combo and six usage slots and six dose slots each paired with a radio button, and ten other
 * modes that share one memo editor and the gridControl_choosed grid. Helpers pick a drug through
 * the category lists, fill and mark the slots, and click Add while collecting the messages raised.
 * Rows returns a grid's bound DataTable: a test fetches it once, reads it after later actions, and
 * fetches it again after Ui.Reopen. Saved data is checked through queries on the Medication,
 * MedicationUsage, MedicationDose and Management tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CaseRecord.Tests
{
    public class ManagementTests
    {
        /// <summary>
        /// The background expected on the selected mode button. The button selected before it goes
        /// back to Color.Transparent.
        /// </summary>
        static readonly Color Active = Color.FromArgb(0xe5, 0xe5, 0xe5);

        static Control Show(MainForm form)
        {
            Ui.Click(form, "button_management");
            return Ui.Find<Control>(form, "Management");
        }

        /// <summary>
        /// 在一级、二级类别列表中点选，药物名称选 medicationId
        /// </summary>
        static void ChooseDrug(Control page, int cata1, int cata2, int medicationId)
        {
            // Each list is clicked through Ui.Click after its value is set and before the next
            // list is set. The drug is set last.
            Ui.Find<ListBoxControl>(page, "listBoxControl_cata1").SelectedValue = cata1;
            Ui.Click(page, "listBoxControl_cata1");
            Ui.Find<ListBoxControl>(page, "listBoxControl_cata2").SelectedValue = cata2;
            Ui.Click(page, "listBoxControl_cata2");
            Ui.Find<ComboBox>(page, "comboBox_medication_name").SelectedValue = medicationId;
        }

        /// <summary>
        /// 填写用药途径、剂量（依次填入前几条），标出正确的一条（-1：不标），填分值
        /// </summary>
        static void FillDrug(Control page, string score, string[] usages, int rightUsage, string[] doses, int rightDose)
        {
            // All six usage and dose boxes are written on every call, blank past the given arrays,
            // so nothing from an earlier call stays. With two usages, slots 1 and 2 are filled and
            // slots 3 to 6 are cleared.
            for (int i = 0; i < 6; i++)
            {
                Ui.Find<Control>(page, "textEdit_usage" + (i + 1)).Text = i < usages.Length ? usages[i] : "";
                Ui.Find<Control>(page, "textEdit_dose" + (i + 1)).Text = i < doses.Length ? doses[i] : "";
            }
            // The indexes are 0-based. An index past the filled slots (for example 2 with two
            // usages) marks an empty slot, and -1 marks none.
            Mark(page, "radioButton_usage", rightUsage);
            Mark(page, "radioButton_dose", rightDose);
            Ui.Find<Control>(page, "textEdit_score").Text = score;
        }

        /// <summary>
        /// Sets all six buttons so that only slot right+1 is checked. Any value outside 0 to 5
        /// leaves all of them unchecked.
        /// </summary>
        static void Mark(Control page, string prefix, int right)
        {
            for (int i = 0; i < 6; i++)
            {
                Ui.Find<RadioButton>(page, prefix + (i + 1)).Checked = i == right;
            }
        }

        /// <summary>
        /// Returns the 0-based index of the checked button. Single throws, and so fails the test,
        /// when none or several are checked.
        /// </summary>
        static int Marked(Control page, string prefix)
        {
            return Enumerable.Range(0, 6).Single(i => Ui.Find<RadioButton>(page, prefix + (i + 1)).Checked);
        }

        static List<string> Add(Control page, params object[] answers)
        {
            return Ui.Dialogs(() => Ui.Click(page, "button_add"), answers);
        }

        static DataTable Rows(Control page, string grid)
        {
            return (DataTable)Ui.Find<GridControl>(page, grid).DataSource;
        }

        [Fact]
        public void ElevenButtonsSwitchTheFormAndHighlightTheActiveOne()
        {
            // The non-medication modes, in the same order as their titles in types.
            string[] buttons = { "button_nursing", "button_diet", "button_monitor", "button_operation", "button_special",
                "button_collaboration", "button_education", "button_recover", "button_community", "button_flup" };
            string[] types = { "护理", "饮食及营养", "监测及支持", "介入及手术", "特殊处理", "会诊", "宣教", "康复", "社区资源", "随访" };
            Ui.Run(form =>
            {
                Ui.NewCase(form, "处置切换");
                Control page = Show(form);
                Control memo = Ui.Find<Control>(page, "memoEdit_handle");
                Control cata1 = Ui.Find<Control>(page, "listBoxControl_cata1");
                Assert.Equal(Active, Ui.Find<Button>(page, "button_medication").BackColor);
                Assert.False(memo.Visible);
                // previous tracks the last highlighted button, so each step checks that the new
                // one lights up and the old one is cleared.
                string previous = "button_medication";
                for (int i = 0; i < buttons.Length; i++)
                {
                    // Each of these modes sets the first label to "<type>-处置内容", shows the memo
                    // and the other-measures grid, and hides the category list and the medication
                    // grid.
                    Ui.Click(page, buttons[i]);
                    Assert.Equal(types[i] + "-处置内容", Ui.Find<Control>(page, "labelControl_cata1").Text);
                    Assert.True(memo.Visible);
                    Assert.False(cata1.Visible);
                    Assert.True(Ui.Find<Control>(page, "gridControl_choosed").Visible);
                    Assert.False(Ui.Find<Control>(page, "gridControl_medication").Visible);
                    Assert.Equal(Active, Ui.Find<Button>(page, buttons[i]).BackColor);
                    Assert.Equal(Color.Transparent, Ui.Find<Button>(page, previous).BackColor);
                    previous = buttons[i];
                }
                // Going back to medication restores the category label, the list and the
                // medication grid. button_flup, the last mode, loses its highlight.
                Ui.Click(page, "button_medication");
                Assert.Equal("一级类别", Ui.Find<Control>(page, "labelControl_cata1").Text);
                Assert.False(memo.Visible);
                Assert.True(cata1.Visible);
                Assert.True(Ui.Find<Control>(page, "gridControl_medication").Visible);
                Assert.Equal(Active, Ui.Find<Button>(page, "button_medication").BackColor);
                Assert.Equal(Color.Transparent, Ui.Find<Button>(page, "button_flup").BackColor);
            });
        }

        [Fact]
        public void EachMissingPieceOfAMedicationGivesItsOwnMessage()
        {
            Ui.Run(form =>
            {
                Ui.NewCase(form, "处置药物必填");
                Control page = Show(form);
                // With nothing chosen, the missing second-level category is reported first.
                Assert.Equal(new[] { Ui.Res("Info_NoMedicineCata2") }, Add(page));

                Ui.Find<ListBoxControl>(page, "listBoxControl_cata1").SelectedValue = 2;
                Ui.Click(page, "listBoxControl_cata1");
                // Clicking first-level category 2 fills the second list with its two
                // subcategories.
                Assert.Equal(new[] { "钙通道阻滞剂", "抗血小板药" }, ((DataTable)Ui.Find<ListBoxControl>(page, "listBoxControl_cata2").DataSource).Rows.Cast<DataRow>().Select(r => r["MC2_name"]));
                Assert.Equal(new[] { Ui.Res("Info_NoMedicine") }, Add(page));

                ChooseDrug(page, 2, 5, 9);
                Assert.Equal("氯吡格雷", Ui.Find<ComboBox>(page, "comboBox_medication_name").Text);
                string[] two = { "口服", "静脉" };
                // Each case holds the score, usages, correct usage index, doses, correct dose
                // index and expected message, and differs from a valid entry in one place. Index 2
                // or 3 marks an empty slot and gives the NoCorrect message. -1 marks nothing and
                // gives the NoChooseCorrect message.
                object[][] cases =
                {
                    new object[] { "", two, 0, two, 0, "Info_NoScore" },
                    new object[] { "5", new[] { "", "静脉" }, 1, two, 0, "Info_NoUsage" },
                    new object[] { "5", two, 0, new[] { "", "75mg" }, 1, "Info_NoDose" },
                    new object[] { "5", two, 2, two, 0, "Info_NoCorrectUsage" },
                    new object[] { "5", two, 0, two, 3, "Info_NoCorrectDose" },
                    new object[] { "5", two, -1, two, 0, "Info_NoChooseCorrectUsage" },
                    new object[] { "5", two, 0, two, -1, "Info_NoChooseCorrectDose" },
                };
                foreach (object[] c in cases)
                {
                    FillDrug(page, (string)c[0], (string[])c[1], (int)c[2], (string[])c[3], (int)c[4]);
                    Assert.Equal(new[] { Ui.Res((string)c[5]) }, Add(page));
                }
                // None of the rejected attempts added a row.
                Assert.Equal(0, Rows(page, "gridControl_medication").Rows.Count);
            });
        }

        [Fact]
        public void MedicationIsAddedOverwrittenEditedAbandonedDeletedSavedAndReopened()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "处置药物");
                Control page = Show(form);
                DataTable rows = Rows(page, "gridControl_medication");
                // Drug 3 comes from categories 1/2, and drug 5 from 1/3. In the grid's
                // medicationUsage column the usages are joined with \n.
                ChooseDrug(page, 1, 2, 3);
                FillDrug(page, "10", new[] { "静脉滴注", "肌内注射" }, 0, new[] { "1g", "2g" }, 0);
                Assert.Empty(Add(page));
                ChooseDrug(page, 1, 3, 5);
                FillDrug(page, "4", new[] { "口服" }, 0, new[] { "0.5g" }, 0);
                Ui.Find<CheckEdit>(page, "checkEdit_right").Checked = true;
                Assert.Empty(Add(page));
                Assert.Equal(new object[] { "头孢曲松", "左氧氟沙星" }, rows.Rows.Cast<DataRow>().Select(r => r["medicationName"]));
                Assert.Equal("静脉滴注\n肌内注射", rows.Rows[0]["medicationUsage"]);

                // 同一药物再添加：取消时不变，确定时覆盖，连同正确的途径、剂量
                ChooseDrug(page, 1, 2, 3);
                // Three usages with the third one marked, and the second dose marked.
                FillDrug(page, "8", new[] { "静脉滴注", "肌内注射", "静脉推注" }, 2, new[] { "1g", "2g" }, 1);
                Assert.Equal(new[] { Ui.Res("Info_OverwriteMedicine") }, Add(page, DialogResult.Cancel));
                Assert.Equal(10, rows.Rows[0]["score"]);
                FillDrug(page, "8", new[] { "静脉滴注", "肌内注射", "静脉推注" }, 2, new[] { "1g", "2g" }, 1);
                Assert.Equal(new[] { Ui.Res("Info_OverwriteMedicine") }, Add(page, DialogResult.OK));
                // The overwrite replaces row 0 in place. The count stays 2, the score becomes 8,
                // and the usage list gains its third entry.
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(8, rows.Rows[0]["score"]);
                Assert.Equal("静脉滴注\n肌内注射\n静脉推注", rows.Rows[0]["medicationUsage"]);

                // 双击修改：编辑框里是这一行，改后点“修改”
                Ui.DoubleClickCell(Ui.Find<Control>(page, "gridControl_medication"), 1, "药物名称");
                Button add = Ui.Find<Button>(page, "button_add");
                Assert.Equal("修改", add.Text);
                Assert.Equal("左氧氟沙星", Ui.Find<ComboBox>(page, "comboBox_medication_name").Text);
                Assert.Equal("口服", Ui.Find<Control>(page, "textEdit_usage1").Text);
                Assert.Equal("4", Ui.Find<Control>(page, "textEdit_score").Text);
                Assert.True(Ui.Find<CheckEdit>(page, "checkEdit_right").Checked);
                // A second usage and a second dose are added and slot 2 of each is marked. The
                // update keeps the row at index 1.
                Ui.Find<Control>(page, "textEdit_usage2").Text = "静脉滴注";
                Ui.Find<Control>(page, "textEdit_dose2").Text = "0.75g";
                Mark(page, "radioButton_usage", 1);
                Mark(page, "radioButton_dose", 1);
                Ui.Find<Control>(page, "textEdit_score").Text = "6";
                Assert.Empty(Add(page));
                Assert.Equal("添加", add.Text);
                Assert.Equal(6, rows.Rows[1]["score"]);
                Assert.Equal("口服\n静脉滴注", rows.Rows[1]["medicationUsage"]);

                // 放弃修改：不改数据，回到添加
                Ui.DoubleClickCell(Ui.Find<Control>(page, "gridControl_medication"), 0, "药物名称");
                // Double-clicking restores the marked slots from the row: usage index 2 and dose
                // index 1, as set by the overwrite.
                Assert.Equal(2, Marked(page, "radioButton_usage"));
                Assert.Equal(1, Marked(page, "radioButton_dose"));
                Ui.Find<Control>(page, "textEdit_score").Text = "1";
                // Abandon clears the editors, and the typed score 1 is never applied, so row 0
                // keeps 8.
                Ui.Click(page, "button_abandon");
                Assert.Equal("添加", add.Text);
                Assert.False(Ui.Find<Button>(page, "button_abandon").Visible);
                Assert.Equal("", Ui.Find<Control>(page, "textEdit_score").Text);
                Assert.Equal(8, rows.Rows[0]["score"]);

                // 再加一个后删除它：取消不删，确定删
                ChooseDrug(page, 4, 7, 12);
                FillDrug(page, "2", new[] { "口服" }, 0, new[] { "0.5g" }, 0);
                Add(page);
                Control grid = Ui.Find<Control>(page, "gridControl_medication");
                // Clicking the delete column of the third row asks Warn_DeleteThisLine, and only
                // OK removes the row.
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(grid, 2, " "), DialogResult.Cancel));
                Assert.Equal(3, rows.Rows.Count);
                Ui.Dialogs(() => Ui.ClickCell(grid, 2, " "), DialogResult.OK);
                Assert.Equal(2, rows.Rows.Count);

                Assert.Equal(new[] { Ui.Res("Info_SaveManagementOK") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));
                // Medication rows get ids 0 and 1 in grid order, and medicationID there is the
                // drug (3 and 5). In MedicationUsage and MedicationDose, the column of the same
                // name holds the medication row id (0 and 1). Each slot is one row, and isRight is
                // set on the marked slot only.
                Assert.Equal(new[] { "0|3|头孢曲松|8|False", "1|5|左氧氟沙星|6|True" },
                    Ui.Query(path, "select id, medicationID, medication, score, isRight from medication order by id").Select(r => string.Join("|", r)));
                Assert.Equal(new[] { "0|静脉滴注|False", "0|肌内注射|False", "0|静脉推注|True", "1|口服|False", "1|静脉滴注|True" },
                    Ui.Query(path, "select medicationID, usage, isRight from MedicationUsage order by rowid").Select(r => string.Join("|", r)));
                Assert.Equal(new[] { "0|1g|False", "0|2g|True", "1|0.5g|False", "1|0.75g|True" },
                    Ui.Query(path, "select medicationID, dose, isRight from MedicationDose order by rowid").Select(r => string.Join("|", r)));

                Ui.Reopen(form, path);
                page = Show(form);
                rows = Rows(page, "gridControl_medication");
                // After reopening, the row carries the class name and gives the correct slots as
                // indexes: rightUsage 2 and rightDose 1.
                Assert.Equal(new object[] { "头孢菌素类", "头孢曲松", "静脉滴注\n肌内注射\n静脉推注", "1g\n2g", 8, 3, false, 2, 1 },
                    new[] { "medicationClass", "medicationName", "medicationUsage", "medicationDose", "score", "medicationId", "isRight", "rightUsage", "rightDose" }.Select(c => rows.Rows[0][c]));
                Ui.DoubleClickCell(Ui.Find<Control>(page, "gridControl_medication"), 1, "药物名称");
                Assert.Equal("左氧氟沙星", Ui.Find<ComboBox>(page, "comboBox_medication_name").Text);
                // The edited row's second slots and their marks come back from the file.
                Assert.Equal("静脉滴注", Ui.Find<Control>(page, "textEdit_usage2").Text);
                Assert.Equal("0.75g", Ui.Find<Control>(page, "textEdit_dose2").Text);
                Assert.Equal(1, Marked(page, "radioButton_usage"));
                Assert.Equal(1, Marked(page, "radioButton_dose"));
            });
        }

        [Fact]
        public void OtherMeasuresAreCheckedAddedOverwrittenEditedDeletedSavedAndReopened()
        {
            Ui.Run(form =>
            {
                string path = Ui.NewCase(form, "处置其他措施");
                Control page = Show(form);
                DataTable rows = Rows(page, "gridControl_choosed");
                Control memo = Ui.Find<Control>(page, "memoEdit_handle");
                Control score = Ui.Find<Control>(page, "textEdit_score");
                Ui.Click(page, "button_nursing");
                // A score without content gives Info_NoManagement. Content with a space as its
                // score gives Info_NoScore.
                score.Text = "3";
                Assert.Equal(new[] { Ui.Res("Info_NoManagement") }, Add(page));
                memo.Text = "卧床休息";
                score.Text = " ";
                Assert.Equal(new[] { Ui.Res("Info_NoScore") }, Add(page));
                score.Text = "3";
                Assert.Empty(Add(page));
                // cataId follows the mode: nursing is 1 and follow-up is 10, and diet is stored as
                // 2 below.
                Ui.Click(page, "button_flup");
                memo.Text = "两周后复查胸片";
                score.Text = "2";
                Ui.Find<CheckEdit>(page, "checkEdit_right").Checked = true;
                Assert.Empty(Add(page));
                Assert.Equal(new[] { "1|护理|卧床休息|3|False", "10|随访|两周后复查胸片|2|True" },
                    rows.Rows.Cast<DataRow>().Select(r => string.Join("|", r["cataId"], r["managementType"], r["method"], r["score"], r["isRight"])));

                // 同一内容再添加：取消不变，确定覆盖分值和正确标记
                memo.Text = "两周后复查胸片";
                score.Text = "5";
                Assert.Equal(new[] { Ui.Res("Info_OverwriteManagement") }, Add(page, DialogResult.Cancel));
                Assert.Equal(2, rows.Rows[1]["score"]);
                memo.Text = "两周后复查胸片";
                score.Text = "5";
                Assert.Equal(new[] { Ui.Res("Info_OverwriteManagement") }, Add(page, DialogResult.OK));
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(5, rows.Rows[1]["score"]);
                // After the overwrite isRight is false, though the test did not touch the checkbox
                // after the previous add.
                Assert.Equal(false, rows.Rows[1]["isRight"]);

                // 双击修改（在另一种处置方式下双击，标题随行的处置方式）
                Control grid = Ui.Find<Control>(page, "gridControl_choosed");
                // Editing starts while operation mode is active, and the title switches to the
                // row's own mode, 随访.
                Ui.Click(page, "button_operation");
                Ui.DoubleClickCell(grid, 1, "处置内容");
                Assert.Equal("随访-处置内容", Ui.Find<Control>(page, "labelControl_cata1").Text);
                Assert.Equal("修改", Ui.Find<Button>(page, "button_add").Text);
                Assert.Equal("两周后复查胸片", memo.Text);
                Assert.Equal("5", score.Text);
                memo.Text = "一个月后复查胸片";
                score.Text = "4";
                Assert.Empty(Add(page));
                Assert.Equal("添加", Ui.Find<Button>(page, "button_add").Text);
                Assert.Equal("一个月后复查胸片|4", string.Join("|", rows.Rows[1]["method"], rows.Rows[1]["score"]));

                // 删除：取消不删，确定删
                Ui.Click(page, "button_diet");
                memo.Text = "低盐饮食";
                score.Text = "1";
                Add(page);
                // Row 0 is the nursing entry. Once it is deleted, the edited follow-up row and the
                // new diet row are left.
                Assert.Equal(new[] { Ui.Res("Warn_DeleteThisLine") }, Ui.Dialogs(() => Ui.ClickCell(grid, 0, " "), DialogResult.Cancel));
                Assert.Equal(3, rows.Rows.Count);
                Ui.Dialogs(() => Ui.ClickCell(grid, 0, " "), DialogResult.OK);
                Assert.Equal(new object[] { "一个月后复查胸片", "低盐饮食" }, rows.Rows.Cast<DataRow>().Select(r => r["method"]));

                Assert.Equal(new[] { Ui.Res("Info_SaveManagementOK") }, Ui.Dialogs(() => Ui.Click(page, "button_ok")));
                // The memo text is stored in the management column, the grid's method column.
                // caseID is 0, and rows follow grid order.
                Assert.Equal(new[] { "0|10|随访|一个月后复查胸片|4|False", "0|2|饮食及营养|低盐饮食|1|False" },
                    Ui.Query(path, "select caseID, cataId, managementType, management, score, isRight from Management order by rowid").Select(r => string.Join("|", r)));

                Ui.Reopen(form, path);
                page = Show(form);
                // Reopening rebuilds the grid with the same mode, content, score and flag.
                Assert.Equal(new[] { "10|随访|一个月后复查胸片|4|False", "2|饮食及营养|低盐饮食|1|False" },
                    Rows(page, "gridControl_choosed").Rows.Cast<DataRow>().Select(r => string.Join("|", r["cataId"], r["managementType"], r["method"], r["score"], r["isRight"])));
            });
        }
    }
}
