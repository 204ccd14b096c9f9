/*
 * Connects the add-in's ribbon buttons to their click handlers when the module is built, after
 * turning on visual styles and running the designer initialization. Each subscription line adds
 * one method to one button's OnClick event, so this constructor only decides which handler runs
 * for each of buttons 1 to 315. Buttons 1 to 9 and 312 to 315 each get a handler of their own, and
 * six shared handlers take every other button. The shared groups are scattered across the
 * numbering, so a button's number alone does not tell you its handler. Counted case by case, each
 * of the 315 buttons is subscribed exactly once here, to 19 distinct handlers in all.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace MnConverter
{
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// The constructor runs its steps in a fixed order: visual styles first, then
        /// InitializeComponent, then the subscriptions. The subscriptions only attach handlers and
        /// read no other state. Because each button receives exactly one handler, reordering the
        /// subscription lines does not change what a click runs. What matters is that every line
        /// names the intended handler, and that no button appears twice.
        /// </summary>
        public AddinModule()
        {
            // EnableVisualStyles changes how Windows Forms controls are drawn for the whole
            // process, and it only affects controls created after the call. It therefore comes
            // before InitializeComponent and before any control the add-in creates later. Moving
            // it after control creation would leave those earlier controls with the classic look.
            Application.EnableVisualStyles();
            // Every line below reads a button field and subscribes to its event. These lines must
            // stay after InitializeComponent, the designer routine that sets up the module's
            // components. If a field is still null when its line runs, the subscription throws a
            // NullReferenceException and the constructor stops partway, leaving the later buttons
            // unwired.
            InitializeComponent();

            // Buttons 312 to 315 have the highest numbers, but they are wired first, and each goes
            // to a handler of its own. That makes four distinct handlers for four buttons. Their
            // place at the top has no effect on behaviour, because no other line in the
            // constructor touches these four buttons.
            adxRibbonButton312.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton_OnExcelOneSheet);
            // Like 312, button 313 has a dedicated handler, so a click on it runs only
            // adxRibbonButton_OnExcelAllSheet and nothing shared with the other ribbon groups.
            adxRibbonButton313.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton_OnExcelAllSheet);
            adxRibbonButton314.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton_OnExcelSelect);
            // Button 315 closes the four one-to-one subscriptions at the top. The buttons numbered
            // 1 to 311 are all wired further down.
            adxRibbonButton315.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton_OnExcelChangeReturn);
            
            // Buttons 1 to 9 each map to a handler whose name carries the same number, giving nine
            // handlers for nine buttons. Adding another button in this style means writing a new
            // method. Joining one of the shared groups below needs only one more subscription
            // line.
            adxRibbonButton1.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton1_OnClick);
            // The explicit `new ADXRibbonOnAction_EventHandler(...)` wrapper is the same as
            // passing the method group directly. Either way the handler's parameter list must
            // match that delegate type, or the line will not compile.
            adxRibbonButton2.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton2_OnClick);
            adxRibbonButton3.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton3_OnClick);
            adxRibbonButton4.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton4_OnClick);
            adxRibbonButton5.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton5_OnClick);
            adxRibbonButton6.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton6_OnClick);
            adxRibbonButton7.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton7_OnClick);
            adxRibbonButton8.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton8_OnClick);
            // Button 9 ends the one-to-one block. From button 10 onward every button shares its
            // handler with many others.
            adxRibbonButton9.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton9_OnClick);

            // adxRibbonButtonGuoJi_OnYinBiao serves 60 buttons: 10 to 43 (34 buttons), 46 to 50
            // (5), 270 to 289 (20) and 310 (1), since 34 + 5 + 20 + 1 = 60. Because one method
            // runs for all of them, anything that differs between these buttons has to come from
            // what the click event passes in, not from which method was called.
            adxRibbonButton10.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton11.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton12.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton13.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton14.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            // Buttons 270 to 289 are listed here, between 14 and 15, even though their numbers sit
            // just after the adxRibbonButtonPPNum_OnClick range that ends at 269. A search near
            // 269 will not find them. All 20 go to adxRibbonButtonGuoJi_OnYinBiao.
            adxRibbonButton270.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton271.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton272.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton273.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton274.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton275.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton276.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton277.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton278.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            // Button 289 ends the 270 to 289 block. The 20 buttons that follow it in number, 290
            // to 309, belong to another group wired at the end of the constructor.
            adxRibbonButton279.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton280.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton281.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton282.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton283.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton284.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton285.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton286.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton287.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton288.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton289.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            // Button 310 joins this group, not the adxRibbonButtonPPGuojiYinbiao_OnClick group at
            // the end that takes 290 to 309 and 311.
            adxRibbonButton310.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            // The list picks up again at 15 and runs unbroken to 43, which is 29 buttons. Together
            // with 10 to 14 above, that covers 10 to 43 with no gap.
            adxRibbonButton15.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton16.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton17.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton18.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton19.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton20.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton21.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton22.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton23.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton24.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton25.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton26.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            // Between 15 and 43, every button uses the same handler. A button taken out of this
            // run needs its line moved, not just its handler name edited, to keep the groups easy
            // to read.
            adxRibbonButton27.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton28.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton29.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton30.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton31.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton32.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton33.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton34.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton35.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton36.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton37.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton38.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton39.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton40.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton41.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton42.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            // Button 43 is the last of the unbroken run. The next two numbers, 44 and 45, each go
            // to a different handler.
            adxRibbonButton43.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);

            // Button 44 is the only button subscribed to adxRibbonButton_OnYinBiaoOneWord anywhere
            // in this constructor, though it sits between group members 43 and 46. Switching this
            // line to the group handler would make 44 act like its neighbours and leave
            // adxRibbonButton_OnYinBiaoOneWord with no button here.
            adxRibbonButton44.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButton_OnYinBiaoOneWord);
            // Buttons 46 to 50 rejoin the adxRibbonButtonGuoJi_OnYinBiao group. Button 45, which
            // falls in this gap, is wired below.
            adxRibbonButton46.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton47.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton48.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            adxRibbonButton49.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);
            // Button 50 is the last member of adxRibbonButtonGuoJi_OnYinBiao by position in this
            // block. The group's remaining members, 270 to 289 and 310, were already listed above.
            adxRibbonButton50.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonGuoJi_OnYinBiao);

            // Button 45 goes to adxRibbonButtonNum_OnClick, even though the buttons numbered on
            // either side of it (44, 46) are wired elsewhere. This handler serves 45 and 51
            // through 139.
            adxRibbonButton45.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            // adxRibbonButtonNum_OnClick takes 90 buttons: 45, plus 51 to 139, which is 89
            // buttons, since 1 + 89 = 90. That matches the 90 buttons of
            // adxRibbonButtonPPNum_OnClick, which runs from 180 to 269.
            adxRibbonButton51.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton52.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton53.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton54.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton55.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton56.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton57.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton58.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton59.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton60.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton61.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton62.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton63.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton64.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton65.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton66.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton67.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton68.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton69.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton70.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton71.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            // From 51 to 139 the run has no gaps and no other handler mixed in. Any number in that
            // range reaches adxRibbonButtonNum_OnClick.
            adxRibbonButton72.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton73.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton74.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton75.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton76.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton77.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton78.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton79.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton80.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton81.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton82.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton83.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton84.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton85.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton86.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton87.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton88.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton89.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton90.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            // Button 139 is the last button with adxRibbonButtonNum_OnClick. From 140 the handler
            // changes.
            adxRibbonButton91.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton92.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton93.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton94.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton95.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton96.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton97.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton98.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton99.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton100.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton101.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton102.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton103.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton104.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton105.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton106.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton107.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton108.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton109.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton110.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton111.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton112.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton113.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton114.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton115.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton116.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton117.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton118.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton119.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton120.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton121.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton122.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton123.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton124.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton125.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton126.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton127.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton128.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton129.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton130.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton131.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton132.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton133.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton134.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton135.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton136.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton137.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            adxRibbonButton138.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);
            // Apart from 45, this handler's buttons form one unbroken block, 51 to 139, wired
            // nowhere else in the constructor.
            adxRibbonButton139.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonNum_OnClick);

            // adxRibbonButtonPPGuojiYinbiao_OnClick is the PowerPoint twin of
            // adxRibbonButtonGuoJi_OnYinBiao used above. When adding a button, check the exact
            // handler name of the group it belongs to. This group is 140 to 178, plus 290 to 309
            // and 311 further down.
            adxRibbonButton140.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            // adxRibbonButtonPPGuojiYinbiao_OnClick serves 39 buttons in this run (140 to 178), 20
            // more at 290 to 309, and 311. That makes 60 in all, since 39 + 20 + 1 = 60, the same
            // count as adxRibbonButtonGuoJi_OnYinBiao.
            adxRibbonButton141.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton142.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton143.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton144.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton145.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton146.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton147.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton148.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton149.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton150.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton151.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton152.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton153.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton154.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton155.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton156.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            // As with the other shared handlers, a click on any of these buttons runs the same
            // method. That method must tell the buttons apart from the event's arguments.
            adxRibbonButton157.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton158.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton159.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton160.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton161.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton162.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton163.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton164.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton165.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton166.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton167.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton168.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton169.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton170.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton171.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton172.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton173.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton174.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton175.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton176.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton177.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            // Button 178 is the last of the 140 to 178 run. The next button, 179, is wired on its
            // own.
            adxRibbonButton178.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            // Button 179 is the only button wired to adxRibbonButtonPPGuojiYinbiao_OnClickOneWord.
            // It closes the 140 to 178 run, the same way 44 stands apart from its neighbours
            // above.
            adxRibbonButton179.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClickOneWord);

            // adxRibbonButtonPPNum_OnClick covers 180 to 269 as one unbroken block of 90 buttons,
            // and it is subscribed to no other button in this constructor.
            adxRibbonButton180.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton181.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton182.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton183.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton184.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton185.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton186.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton187.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton188.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton189.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton190.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton191.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton192.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton193.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton194.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton195.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton196.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton197.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            // Each line in this block differs only in the button field. A typo that names a button
            // from another group would wire that button twice, and a click on it would then run
            // both handlers.
            adxRibbonButton198.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton199.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton200.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton201.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton202.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton203.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton204.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton205.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton206.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton207.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton208.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton209.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton210.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton211.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton212.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton213.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton214.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);

            // The blank line before 215 does not split the group. Button 215 and everything after
            // it up to 269 go to the same adxRibbonButtonPPNum_OnClick as 180 to 214.
            adxRibbonButton215.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton216.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton217.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton218.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton219.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton220.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton221.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton222.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton223.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton224.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton225.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton226.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton227.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton228.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton229.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton230.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton231.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton232.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton233.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton234.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton235.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton236.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton237.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton238.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton239.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton240.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton241.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            // If a second `+=` is added for a button that is already listed, it adds another
            // subscriber instead of replacing the first. Both methods would then run on one click,
            // in the order they were subscribed.
            adxRibbonButton242.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton243.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton244.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton245.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton246.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton247.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton248.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton249.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton250.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton251.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton252.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton253.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton254.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton255.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton256.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton257.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton258.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton259.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton260.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton261.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton262.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton263.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton264.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton265.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton266.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton267.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            adxRibbonButton268.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);
            // Button 269 ends this group. The numbers just after it, 270 to 289, are subscribed
            // near the top to adxRibbonButtonGuoJi_OnYinBiao, not here.
            adxRibbonButton269.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPNum_OnClick);

            // Buttons 290 to 309 share the handler of the 140 to 178 run. Button 310 is skipped
            // here because it is wired above to adxRibbonButtonGuoJi_OnYinBiao.
            adxRibbonButton290.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            // This block continues the adxRibbonButtonPPGuojiYinbiao_OnClick group from 140 to
            // 178, with no change to the handler name.
            adxRibbonButton291.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton292.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton293.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton294.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton295.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton296.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton297.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton298.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton299.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton300.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton301.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton302.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton303.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton304.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton305.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton306.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton307.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            adxRibbonButton308.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            // Button 309 ends the unbroken 290 to 309 block. Next in the list comes 311, because
            // 310 is wired above.
            adxRibbonButton309.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
            // Button 311 is the last subscription in the constructor. With 312 to 315 wired at the
            // top, every button from 1 to 315 has now been given exactly one handler.
            adxRibbonButton311.OnClick += new ADXRibbonOnAction_EventHandler(adxRibbonButtonPPGuojiYinbiao_OnClick);
        }
    }
}
