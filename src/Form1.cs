/*
 * Connects the designer-built controls of the main window to a PendulumScene. On load the scene is
 * created and handed to the GL control. Each handler then copies a control's value into a scene
 * property and usually invalidates the scene's rendering control so the change is redrawn. PSc is
 * assigned only in Form1_Load, so every handler that uses it depends on Load having run first.
 * FlagAnimationStart records whether the frame controller was started: Start/Stop toggles it,
 * Reset forces it off, and the calculation-parameter group is disabled while it is on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
    /// <summary>
    /// メインのフォームを構成する。
    /// </summary>
    public partial class Form1 : Form {
        /// <summary>
        /// 初期化する。
        /// </summary>
        public Form1() {
            // Builds the controls and subscribes the handlers below; PSc is still null at this
            // point and is set only when the Load event fires.
            InitializeComponent();
        }

        /// <summary>
        /// シーンのインスタンスを保持する。
        /// </summary>
        PendulumScene PSc;

        /// <summary>
        /// フォームがロードする時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e) {
            // シーンのインスタンスを作成する。
            PSc = new PendulumScene();

            // シーンのインスタンスを挿入する。
            glsControl1.RenderingScene = PSc;

            // 初期色を設定する。
            PAColorOfBack.BackColor = PSc.ColorOfBack = Color.FromArgb(0, 0, 64);

            // With KeyPreview on, the form receives key events before the focused control does.
            this.KeyPreview = true;
        }

        /// <summary>
        /// この変数は、アニメーションを開始しているかいないかを判断するフラグです。
        /// </summary>
        bool FlagAnimationStart;

        /// <summary>
        /// 開始/停止するボタンを押した時。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTStartStop_Click(object sender, EventArgs e) {
            // アニメーションの開始/停止を行う。
            if (!FlagAnimationStart) {
                // アニメーションを開始する。
                PSc.fpsController.StartAsync();

                // ボタンを"Stop"にする。
                BTStartStop.Text = "Stop";

                // フラグを切り替える。
                FlagAnimationStart = true;

                // 計算パラメータ設定を無効にする。
                ConfigDisable();

                // Reset is disabled while the animation runs and is enabled again only in the Stop
                // branch below.
                BTReset.Enabled = false;


                // Invalidate asks the GL control to repaint, so the scene is redrawn with the new
                // running state.
                PSc.RenderingControl.Invalidate();
            }
            else { // フラグが立ってるならば

                // アニメーションを停止する。
                PSc.fpsController.StopAsync();

                // ボタンを”Start"にする。
                BTStartStop.Text = "Start";

                // フラグを切り替える。
                FlagAnimationStart = false;

                // The calculation-parameter group is not re-enabled here; only BTReset_Click calls
                // ConfigEnable, so parameters stay locked after Stop until Reset.
                BTReset.Enabled = true;

                PSc.RenderingControl.Invalidate();
            }
        }


        /// <summary>
        /// リセットボタンを推した時。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTReset_Click(object sender, EventArgs e) {
            // Repeats the Stop branch of BTStartStop_Click when the animation is running. Reset's
            // own Enabled state is left unchanged here.
            if (FlagAnimationStart == true) {
                // アニメーションを停止する。
                PSc.fpsController.StopAsync();

                // ボタンを”Start"にする。
                BTStartStop.Text = "Start";

                // フラグを切り替える。
                FlagAnimationStart = false;

                PSc.RenderingControl.Invalidate();

            }

            // 計算パラメータ設定を有効にする。
            ConfigEnable();

            // Runs whether or not the animation was running, after the parameter inputs are
            // enabled again; the following Invalidate shows the reset positions.
            PSc.ResetScene();
            PSc.RenderingControl.Invalidate();
        }

        /// <summary>
        /// X+ 視点に移動するボタンが押された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTLookAtXplus_Click(object sender, EventArgs e) {
            // Each LookAt handler moves the scene's viewpoint and then invalidates, because
            // changing the view alone does not trigger a repaint.
            PSc.LookAtXplus();

            PSc.RenderingControl.Invalidate();
        }

        /// <summary>
        /// Xー視点に移動するボタンが押された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTLookAtXminus_Click(object sender, EventArgs e) {
            PSc.LookAtXminus();

            PSc.RenderingControl.Invalidate();
        }

        /// <summary>
        /// Y+ 視点に移動するボタンが押された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTLookAtYplus_Click(object sender, EventArgs e) {
            PSc.LookAtYplus();

            PSc.RenderingControl.Invalidate();
        }

        /// <summary>
        /// Y- 視点に移動するボタンが押された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTLookAtYminus_Click(object sender, EventArgs e) {
            PSc.LookAtYminus();

            PSc.RenderingControl.Invalidate();
        }

        /// <summary>
        /// Z+  視点に移動するボタンが押された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTLookAtZplus_Click(object sender, EventArgs e) {
            PSc.LookAtZplus();

            PSc.RenderingControl.Invalidate();
        }

        /// <summary>
        /// Z- 視点に移動するボタンが押された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTLookAtZminus_Click(object sender, EventArgs e) {
            PSc.LookAtZminus();

            PSc.RenderingControl.Invalidate();
        }


        /// <summary>
        /// 計算パラメータ設定の入力ウィジットを
        /// disableにする。
        /// </summary>
        private void ConfigDisable() {
            // Disabling the group box also disables every control inside it: the pendulum-count
            // combo, the angle scrollbar and the approximation checkbox.
            GRBCalcParam.Enabled = false;
        } 

        /// <summary>
        /// 計算パラメータ設定の入力ウィジットを
        /// enableにする。
        /// </summary>
        private void ConfigEnable() {
            GRBCalcParam.Enabled = true;
        }


        /// <summary>
        /// numOfPendulumのセットに使用する。
        /// </summary>
        private int NumOfPen = 15;

        /// <summary>
        /// CBXNumOfPendのselectedIndexが変更された時呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBXNumOfPend_SelectedIndexChanged(object sender, EventArgs e) {
            // Position k in this table must match item k of the designer's CBXNumOfPend list. For
            // example, SelectedIndex 7 gives 15, the default count. The handler assumes an item is
            // selected.
            int[] i = new int[] { 1, 3, 5, 7, 9, 11, 13, 15, 17, 19, 21 };
            // The count is cached in NumOfPen so that HSTheta_Scroll can re-position the pendulums
            // without reading the combo box.
            NumOfPen = i[CBXNumOfPend.SelectedIndex];

            PSc.NumOfPendulum = NumOfPen;

            // The count is assigned to the scene first and then passed again, so the scene is
            // rebuilt for the new number of pendulums before the redraw.
            PSc.SetPendulumWavePosition(NumOfPen);

            PSc.RenderingControl.Invalidate();
        }


        
        /// <summary>
        /// HScrollBarが移動した時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HSTheta_Scroll(object sender, ScrollEventArgs e) {
            // The scrollbar range set in the designer is -80 to 89, starting at 30. The read-only
            // text box only mirrors that value.
            TBXTheta.Text = HSTheta.Value.ToString("G");
            
            // The integer scrollbar value is stored directly, so dragging to 45 sets theta0 to 45.
            // Positions are then recomputed with the cached count.
            PSc.theta0 = HSTheta.Value;

            PSc.SetPendulumWavePosition(NumOfPen);

            PSc.RenderingControl.Invalidate();
        }


        /// <summary>
        /// sinθをθに近次するチェックボックスがクリックされた時。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBIsApproxTheta_CheckedChanged(object sender, EventArgs e) {
            // Only mirrors the checkbox into the scene flag. No Invalidate is issued, so nothing
            // is redrawn at the moment of the change.
            if (CBIsApproxTheta.Checked == true) {
                PSc.IsUsingApproxTheta = true;
            }
            else {
                PSc.IsUsingApproxTheta = false;
            }
        }

        /// <summary>
        /// 描画速度のコンボボックス
        /// が変更された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBXMoveSpeed_SelectedIndexChanged(object sender, EventArgs e) {
            // Maps the three speed items (標準, 倍速, ４倍速) to 33, 66 and 132; each step doubles the
            // previous value. No repaint is requested here.
            int[] i = new int[] { 33, 66, 132 };
            PSc.MoveSpeed = i[CBXMoveSpeed.SelectedIndex];
        }

        /// <summary>
        /// FPS表示チェックボックスがクリックされたとき。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBIsIndicateFPS_CheckedChanged(object sender, EventArgs e) {
            if (CBIsIndicateFPS.Checked == true) {
                PSc.IsIndicateFPS = true;
            }
            else {
                PSc.IsIndicateFPS = false;
            }
        }


        /// <summary>
        /// 重りのポリゴン描画を決めるコンボボックスが識別された時に呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBXRenderWeight_SelectedIndexChanged(object sender, EventArgs e) {
            // Maps 標準, 粗い and 更に粗い to 3, 2 and 1, so a coarser item gives a smaller value. The
            // table order must follow the designer item list.
            int[] i = new int[] { 3, 2, 1 };
            PSc.QualityOfWeight = i[CBXRenderWeight.SelectedIndex];

            PSc.RenderingControl.Invalidate();
        }


        /// <summary>
        /// 背景色の表示PanelをクリックしたらColorPickerを開く。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PAColorOfBack_Click(object sender, EventArgs e) {
            // All three color handlers share colorDialog1, so the dialog opens on the last color
            // picked for any of them. Cancel leaves both the swatch and the scene unchanged.
            DialogResult r = colorDialog1.ShowDialog();
            if (r == DialogResult.OK) {
                // The chained assignment gives the swatch panel and the scene the same color,
                // keeping the preview in step with the rendering.
                PAColorOfBack.BackColor = PSc.ColorOfBack = colorDialog1.Color;
                PSc.RenderingControl.Invalidate();
            }
        }

        /// <summary>
        /// 糸を表示アイコンが識別されたら呼ばれる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBIsRenderString_CheckedChanged(object sender, EventArgs e) {
            if (CBIsRenderString.Checked == true) {
                PSc.IsRenderString = true;
                PSc.RenderingControl.Invalidate();
            }
            else {
                PSc.IsRenderString = false;
                PSc.RenderingControl.Invalidate();
            }
        }

        /// <summary>
        /// 糸の色をクリックしたらカラーピッカーを開く。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PAColorOfString_Click(object sender, EventArgs e) {
            DialogResult r = colorDialog1.ShowDialog();
            if (r == DialogResult.OK) {
                PAColorOfString.BackColor = PSc.ColorOfString = colorDialog1.Color;
                PSc.RenderingControl.Invalidate();
            }
        }


        /// <summary>
        /// 単色カラーの重りにするならこのラジオボタンを使用する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RBColorOfWeightMono_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires for both radio buttons when the choice moves. Only the newly
            // checked one sets the flag, while the unchecked one just repaints.
            if (RBColorOfWeightMono.Checked == true) {
                PSc.IsMonoColorWeight = true;
            }

            PSc.RenderingControl.Invalidate();
        }
        /// <summary>
        /// 色分けをする重りにするならこのラジオボタンを使用する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RBColorOfWeightMalti_CheckedChanged(object sender, EventArgs e) {
            if (RBColorOfWeightMalti.Checked == true) {
                PSc.IsMonoColorWeight = false;
            }

            PSc.RenderingControl.Invalidate();
        }

        /// <summary>
        /// 重りの色をクリックしたらカラーピッカーを開く。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PAColorOfWeight_Click(object sender, EventArgs e) {
            DialogResult r = colorDialog1.ShowDialog();
            if (r == DialogResult.OK) {
                PAColorOfWeight.BackColor = PSc.ColorOfWeight = colorDialog1.Color;
                PSc.RenderingControl.Invalidate();
            }
        }

        /// <summary>
        /// メニューのバージョン情報を開く。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void バージョン情報VToolStripMenuItem_Click(object sender, EventArgs e) {
            // The about box is shown modally and disposed explicitly, because a form shown with
            // ShowDialog is not disposed when it closes.
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
            ab.Dispose();
        }

        /// <summary>
        /// 終了する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e) {
            // Closing the main form triggers the Dispose override in the designer part, which
            // releases the components container.
            this.Close();
        }





    }
}
