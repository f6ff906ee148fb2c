using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.InitialSet
{
	/// <summary>
	/// Commission weights in percent, in four groups: three levels (type 0), store (1), photography
	/// (2) and makeup (3). Each weight is one tb row keyed by Cp_ProportionCode.
	/// </summary>
	public class FrmRatingsProportion : OBLERIX.Software.UI.InitialSet.FrmRatingsProportion
	{
		public FrmRatingsProportion()
		{
		}
		protected override void FrmRatingsProportion_Load(object sender, EventArgs e)
		{
			try
			{
				// bind runs first. If it throws, the rights check below is skipped and btnSave
				// keeps the state set in the designer.
				this.bind();
				// Only users with Modify rights on RatingsProportionCompetence can save. Everyone
				// else sees the weights read-only.
				bool rights = BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.RatingsProportionCompetence, CustomAttributes.OperatingAuthority.Modify);
				if (rights)
				{
					this.btnSave.Enabled = true;
				}
				else
				{
					this.btnSave.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				// Errors from bind end up here, for example a level category code that has no row.
				MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
			}
		}
		/// <summary>
		/// Loads the labels and the nine weights. Rows[0] on a category lookup throws when that
		/// code has no category; the caller's catch reports it.
		/// </summary>
		public void bind()
		{
			BLL_ErpCommissionPercentage bLL_ErpCommissionPercentage = new BLL_ErpCommissionPercentage();
			BLL_ErpSystemCategory bLL_ErpSystemCategory = new BLL_ErpSystemCategory();
			// The three level labels take their names from the system categories, so renaming a
			// category changes the label.
			this.lblOneLevel.Text = "*" + bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString() + "比重：";
			this.lblTwoLevel.Text = "*" + bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString() + "比重：";
			this.lblThreeLevel.Text = "*" + bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString() + "比重：";
			// Each lookup runs twice, once to count and once to read. With "ID desc", the newest
			// row wins if a code has more than one.
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtOneLevel.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				// A code with no stored row shows 0. Saving then inserts the row.
				this.txtOneLevel.Text = "0";
			}
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtTwoLevel.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtTwoLevel.Text = "0";
			}
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtThreeLevel.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtThreeLevel.Text = "0";
			}
			// Store, photography and makeup weights use fixed codes and have no category lookup.
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainStoreProportion'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtCp_MainStoreProportion.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainStoreProportion'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtCp_MainStoreProportion.Text = "0";
			}
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyStoreProportion'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtCp_DeputyStoreProportion.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyStoreProportion'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtCp_DeputyStoreProportion.Text = "0";
			}
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainPhotography'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtMainPhotography.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainPhotography'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtMainPhotography.Text = "0";
			}
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyPhotography'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtDeputyPhotography.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyPhotography'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtDeputyPhotography.Text = "0";
			}
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainMake'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtMainMake.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainMake'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtMainMake.Text = "0";
			}
			if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyMake'", "ID desc").Tables[0].Rows.Count > 0)
			{
				this.txtDeputyMake.Text = bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyMake'", "ID desc").Tables[0].Rows[0]["Cp_Proportion"].ToString();
			}
			else
			{
				this.txtDeputyMake.Text = "0";
			}
		}
		protected override void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		protected override void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Each field is checked in screen order, and only the first empty one is reported.
				// The boxes accept only typed digits, so "empty" here is the main case left.
				if (string.IsNullOrEmpty(this.txtOneLevel.Text))
				{
					MessageBoxCustom.Show("一级比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
				}
				else
				{
					if (string.IsNullOrEmpty(this.txtTwoLevel.Text))
					{
						MessageBoxCustom.Show("二级比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
					}
					else
					{
						if (string.IsNullOrEmpty(this.txtThreeLevel.Text))
						{
							MessageBoxCustom.Show("三级比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
						}
						else
						{
							if (string.IsNullOrEmpty(this.txtCp_MainStoreProportion.Text))
							{
								MessageBoxCustom.Show("主门市比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
							}
							else
							{
								if (string.IsNullOrEmpty(this.txtCp_DeputyStoreProportion.Text))
								{
									MessageBoxCustom.Show("副门市比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
								}
								else
								{
									if (string.IsNullOrEmpty(this.txtMainPhotography.Text))
									{
										MessageBoxCustom.Show("主摄影师比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
									}
									else
									{
										if (string.IsNullOrEmpty(this.txtDeputyPhotography.Text))
										{
											MessageBoxCustom.Show("摄影助理比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
										}
										else
										{
											if (string.IsNullOrEmpty(this.txtMainMake.Text))
											{
												MessageBoxCustom.Show("主化妆师比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
											}
											else
											{
												if (string.IsNullOrEmpty(this.txtDeputyMake.Text))
												{
													MessageBoxCustom.Show("化妆助理比重不能为空！", "提示消息!", MessageBoxButtons.OK, null);
												}
												else
												{
													// Each group is checked on its own against 100, not
													// all nine together. For example, 40+30+30 = 100
													// passes, but 50+30+30 = 110 is rejected. A number
													// too large for int makes Convert.ToInt32 throw, and
													// the outer catch shows its message.
													int attractionLevelTotal = Convert.ToInt32(this.txtOneLevel.Text) + Convert.ToInt32(this.txtTwoLevel.Text) + Convert.ToInt32(this.txtThreeLevel.Text);
													if (attractionLevelTotal > 100)
													{
														MessageBoxCustom.Show("景点等级比重不能大于100%", "提示消息!", MessageBoxButtons.OK, null);
													}
													else
													{
														// Store pair: 60+40 = 100 passes, 60+50 = 110 is
														// rejected. A sum below 100 is allowed.
														int storeTotal = Convert.ToInt32(this.txtCp_MainStoreProportion.Text) + Convert.ToInt32(this.txtCp_DeputyStoreProportion.Text);
														if (storeTotal > 100)
														{
															MessageBoxCustom.Show("门市等级比重不能大于100%", "提示消息!", MessageBoxButtons.OK, null);
														}
														else
														{
															int photographyTotal = Convert.ToInt32(this.txtMainPhotography.Text) + Convert.ToInt32(this.txtDeputyPhotography.Text);
															if (photographyTotal > 100)
															{
																MessageBoxCustom.Show("摄影等级比重不能大于100%", "提示消息!", MessageBoxButtons.OK, null);
															}
															else
															{
																int makeupTotal = Convert.ToInt32(this.txtMainMake.Text) + Convert.ToInt32(this.txtDeputyMake.Text);
																if (makeupTotal > 100)
																{
																	MessageBoxCustom.Show("化妆等级比重不能大于100%", "提示消息!", MessageBoxButtons.OK, null);
																}
																else
																{
																	// Nothing is written until all four totals pass.
																	// After that the nine codes are written one at a
																	// time, so an exception partway through leaves the
																	// earlier ones already saved.
																	BLL_ErpCommissionPercentage bLL_ErpCommissionPercentage = new BLL_ErpCommissionPercentage();
																	BLL_ErpSystemCategory bLL_ErpSystemCategory = new BLL_ErpSystemCategory();
																	// The same instance is reused for every insert. Each
																	// insert branch sets type, code, name, proportion
																	// and both times again before Add.
																	Model_ErpCommissionPercentage model_ErpCommissionPercentage = new Model_ErpCommissionPercentage();
																	// The row is inserted when the code has none yet and
																	// updated otherwise, keyed by the code passed as the
																	// second argument.
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 0;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "BEBBBCADDEBFJDFFC";
																		// The level name is copied from the category at the
																		// time of saving.
																		model_ErpCommissionPercentage.Cp_ProportionName = bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString();
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtOneLevel.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		// The update rewrites the name from the current
																		// category too, so a category rename is picked up on
																		// the next save. Quotes are doubled so that a name
																		// containing ' stays inside its SQL literal.
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtOneLevel.Text,
																			",Cp_ProportionName='",
																			bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADDEBFJDFFC'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString().Replace("'", "''"),
																			"',Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "BEBBBCADDEBFJDFFC");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 0;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "BEBBBCADEGBGAFFJC";
																		model_ErpCommissionPercentage.Cp_ProportionName = bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString();
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtTwoLevel.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtTwoLevel.Text,
																			",Cp_ProportionName='",
																			bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADEGBGAFFJC'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString().Replace("'", "''"),
																			"',Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "BEBBBCADEGBGAFFJC");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 0;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "BEBBBCADAFBHBCHCI";
																		model_ErpCommissionPercentage.Cp_ProportionName = bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString();
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtThreeLevel.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtThreeLevel.Text,
																			",Cp_ProportionName='",
																			bLL_ErpSystemCategory.GetList("Sc_ClassCode='BEBBBCADAFBHBCHCI'", "ID desc").Tables[0].Rows[0]["Sc_ClassName"].ToString().Replace("'", "''"),
																			"',Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "BEBBBCADAFBHBCHCI");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainStoreProportion'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		// Store, photography and makeup rows get fixed names
																		// on insert. Their updates change only the weight
																		// and the update time.
																		model_ErpCommissionPercentage.Cp_ProportionType = 1;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "MainStoreProportion";
																		model_ErpCommissionPercentage.Cp_ProportionName = "主门市";
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtCp_MainStoreProportion.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		// The box text is placed in the statement as typed.
																		// The KeyPress filters keep typed input to digits.
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtCp_MainStoreProportion.Text,
																			",Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "MainStoreProportion");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyStoreProportion'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 1;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "DeputyStoreProportion";
																		model_ErpCommissionPercentage.Cp_ProportionName = "副门市";
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtCp_DeputyStoreProportion.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtCp_DeputyStoreProportion.Text,
																			",Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "DeputyStoreProportion");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainPhotography'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 2;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "MainPhotography";
																		model_ErpCommissionPercentage.Cp_ProportionName = "主摄影师";
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtMainPhotography.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtMainPhotography.Text,
																			",Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "MainPhotography");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyPhotography'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 2;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "DeputyPhotography";
																		model_ErpCommissionPercentage.Cp_ProportionName = "摄影助理";
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtDeputyPhotography.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtDeputyPhotography.Text,
																			",Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "DeputyPhotography");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='MainMake'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 3;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "MainMake";
																		model_ErpCommissionPercentage.Cp_ProportionName = "主化妆师";
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtMainMake.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtMainMake.Text,
																			",Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "MainMake");
																	}
																	if (bLL_ErpCommissionPercentage.GetList("Cp_ProportionCode='DeputyMake'", "ID desc").Tables[0].Rows.Count == 0)
																	{
																		model_ErpCommissionPercentage.Cp_ProportionType = 3;
																		model_ErpCommissionPercentage.Cp_ProportionCode = "DeputyMake";
																		model_ErpCommissionPercentage.Cp_ProportionName = "化妆助理";
																		model_ErpCommissionPercentage.Cp_Proportion = Convert.ToInt32(this.txtDeputyMake.Text);
																		model_ErpCommissionPercentage.Cp_CreateTime = DateTime.Now;
																		model_ErpCommissionPercentage.Cp_UpdateTime = DateTime.Now;
																		bLL_ErpCommissionPercentage.Add(model_ErpCommissionPercentage);
																	}
																	else
																	{
																		bLL_ErpCommissionPercentage.updateCommissionPercentage(string.Concat(new object[]
																		{
																			"Cp_Proportion=",
																			this.txtDeputyMake.Text,
																			",Cp_UpdateTime='",
																			DateTime.Now,
																			"'"
																		}), "DeputyMake");
																	}
																	// bind reloads from the table, so the boxes show
																	// exactly what was stored.
																	MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK, null);
																	this.bind();
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
			}
		}
		protected override void txtCp_DeputyStoreProportion_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Typed keys only: digits and control keys such as Backspace get through. Text that is
			// not a valid int reaches Convert.ToInt32 in btnSave_Click, whose catch reports it.
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtCp_MainStoreProportion_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Same filter as the other weight boxes. No point is allowed because weights are whole
		/// percentages.
		/// </summary>
		protected override void txtThreeLevel_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtTwoLevel_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtOneLevel_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtDeputyMake_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtMainMake_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtDeputyPhotography_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtMainPhotography_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
	}
}
