/*
 * Declares a form whose grid, buttons, combo boxes and numeric control are served by event
 * handlers and helpers that each pass the form and their own arguments to the runtime engine. The
 * constructor first fills eleven of the string fields through InitializeStrings and only then
 * calls InitializeComponent, so those fields are set before InitializeComponent's engine call
 * runs. ProcessCmdKey and InitializeStrings copy their ref arguments back out of the args array in
 * finally blocks. Apart from the constructor's ref arguments, GetIsBusy and SetIsBusy are the only
 * members that read or write a field in C#.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Every handler and helper forwards to the runtime engine. The args array holds the form first,
/// then the member's own arguments in order, and the key string selects what runs. Execute is
/// used where nothing is returned and Evaluate where a result is cast back.
/// </summary>
public sealed class MainForm3 : Form{
		private int selectedRow;
		private int selectedColumn;
		/// <summary>
		/// strs_IC_SEL and strs_IC_TYPE are the two strs_ fields that InitializeStrings does not
		/// fill; the constructor fills the other eleven.
		/// </summary>
		private string	strs_IC_SEL;
		private string	strs_IC_TYPE;
		private string	strs_FS_CLOCK;
		private string	strs_WWT_JUMP_0;
		private string	strs_WWT_JUMP_1;
		private string	strs_WWT_JUMP_2;
		private string	strs_WWT_JUMP_31;
		private string	strs_FWT_JUMP_0;
		private string	strs_FWT_JUMP_12;
		private string	strs_FWT_JUMP_16;
		private string	strs_FWT_JUMP_19;
		private string	strs_FWT_JUMP_2;
		private string	strs_FWT_JUMP_25;
		/// <summary>
		/// bool_Operating backs GetIsBusy and SetIsBusy; the other three flags have no C# accessor.
		/// </summary>
		private bool	bool_Updated;
		private bool	bool_Operating;
		private bool	bool_Filehasbeenchanged;
		private bool	bool_Is13K;
		private ComboBox combobox1;
		private TextBox textbox2;
		private ComboBox combobox2;
		private string	string_GSP_Filename;
		private string	string_PXS_Filename;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private Button buttonLoadconfig;
		private Button buttonSaveas;
		private Button buttonSavetoDevice;
		private Button buttonLoadfromDevice;
		private Button button7;
		private DataGridView dataGridView1;
		private Label label1;
		private TextBox textbox1;
		private Button button1;
		private SplitContainer splitContainer1;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel2;
		private Label label2;
		private Label label3;
		private NumericUpDown numericUpDown3;
		private TableLayoutPanel tableLayoutPanel4;
		private DataGridViewTextBoxColumn SETTING;
		private DataGridViewTextBoxColumn VALUE;
		private DataGridViewTextBoxColumn DESCRIPTION;
		private DataGridViewTextBoxColumn INDEX;
		/// <summary>
		/// The thirteen combo-box columns match the thirteen strs_ fields by name.
		/// </summary>
		private DataGridViewComboBoxColumn IC_SEL;
		private DataGridViewComboBoxColumn IC_TYPE;
		private DataGridViewComboBoxColumn FS_CLOCK;
		private DataGridViewComboBoxColumn WWT_JUMP_0;
		private DataGridViewComboBoxColumn WWT_JUMP_1;
		private DataGridViewComboBoxColumn WWT_JUMP_2;
		private DataGridViewComboBoxColumn WWT_JUMP_31;
		private DataGridViewComboBoxColumn FWT_JUMP_0;
		private DataGridViewComboBoxColumn FWT_JUMP_12;
		private DataGridViewComboBoxColumn FWT_JUMP_16;
		private DataGridViewComboBoxColumn FWT_JUMP_19;
		private DataGridViewComboBoxColumn FWT_JUMP_2;
		private DataGridViewComboBoxColumn FWT_JUMP_25;
		public MainForm3(){
			// The fields go in by ref because InitializeStrings is static and has no instance to
			// write to; whatever the engine leaves in its args array becomes the field values.
			InitializeStrings(ref strs_FS_CLOCK,ref strs_WWT_JUMP_0,ref strs_WWT_JUMP_1,ref strs_WWT_JUMP_2,ref strs_WWT_JUMP_31,ref strs_FWT_JUMP_0,ref strs_FWT_JUMP_12,ref strs_FWT_JUMP_16,ref strs_FWT_JUMP_19,ref strs_FWT_JUMP_2,ref strs_FWT_JUMP_25);
			InitializeComponent();
		}
		private void buttonLoadconfig_Click(object sender,EventArgs e){
			// The sender and event arguments follow the form in args, the same layout every event
			// handler here uses.
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"7KfNbUnsrd",new object[]{this,sender,e});
		}
		/// <summary>
		/// The parameterless helpers from here through ResetValues pass only the form, so any input
		/// they use must already be in its fields or controls.
		/// </summary>
		private void InitializeGrid(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"35;8eUnsrd",new object[]{this});
		}
		private void InitializeColumns(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"0ScI%Unsrd",new object[]{this});
		}
		private void UpdateGrid(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"]8`VaUnsrd",new object[]{this});
		}
		private void UpdateRows(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"5)uG:Unsrd",new object[]{this});
		}
		private void UpdateControls(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"f9E)/Unsrd",new object[]{this});
		}
		private void UpdateTitle(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"1Q\\E1Unsrd",new object[]{this});
		}
		private void LoadValues(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"5*Me?Unsrd",new object[]{this});
		}
		private void StoreValues(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"NgccAUnsrd",new object[]{this});
		}
		private void ResetValues(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"R/WnZUnsrd",new object[]{this});
		}
		private void buttonSaveas_Click(object sender,EventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"_[!!8Unsrd",new object[]{this,sender,e});
		}
		private void buttonSavetoDevice_Click(object sender,EventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"O9VMYUnsrd",new object[]{this,sender,e});
		}
		private void buttonLoadfromDevice_Click(object sender,EventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"jT20TUnsrd",new object[]{this,sender,e});
		}
		private void button7_Click(object sender,EventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"q>d=hUnsrd",new object[]{this,sender,e});
		}
		private void button1_Click(object sender,EventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"QNO%]Unsrd",new object[]{this,sender,e});
		}
		private void form1_FormClosed(object sender,FormClosedEventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"V@',sUnsrd",new object[]{this,sender,e});
		}
		private void dataGridView1_CellLeave(object sender,DataGridViewCellEventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"HO?RHUnsrd",new object[]{this,sender,e});
		}
		/// <summary>
		/// The DataGridViewDataErrorEventArgs object is passed as is, so any change the engine
		/// makes to it, such as setting ThrowException, is what the grid sees after the handler
		/// returns.
		/// </summary>
		private void dataGridView1_DataError(object sender,DataGridViewDataErrorEventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"&oXSDUnsrd",new object[]{this,sender,e});
		}
		/// <summary>
		/// Message is a struct passed by ref, so it is boxed into args[1]; the finally block
		/// unboxes it back into msg so that a change made by the engine reaches the caller even if
		/// Evaluate throws. key is not ref and is not copied back.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,Keys key){
			object[] args=new object[3]{this,msg,key};
			Invoker invoker=EngineProvider.GetEngine();
			Stream stream=EngineProvider.GetResourceStream();
			try{
				// The result is unboxed to bool, so a null result throws NullReferenceException
				// and any other type throws InvalidCastException.
				return (bool)invoker.Evaluate(stream,"MKGYlUnsrd",args);
			}finally{
				// The cast needs args[1] to still hold a Message; if the engine replaced it with
				// another type, this line throws InvalidCastException, which replaces any
				// exception from Evaluate.
				msg=(Message)args[1];
			}
		}
		private string GetText(string key){
			// The string cast passes a null result through and throws InvalidCastException for any
			// non-string result; GetLabel, FormatValue and GetDescription cast the same way.
			return (string)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(),"4*m^#Unsrd",new object[]{this,key});
		}
		private string GetLabel(string key){
			return (string)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(),"8k#PRUnsrd",new object[]{this,key});
		}
		private string FormatValue(decimal value,string format){
			return (string)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(),"cpjh/Unsrd",new object[]{this,value,format});
		}
		private string GetDescription(string key){
			return (string)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(),"ZU^ghUnsrd",new object[]{this,key});
		}
		private void UpdateComboBox(int index){
			// The index is boxed into args, and because the parameter is not ref the engine cannot
			// change the caller's int.
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"pHYOPUnsrd",new object[]{this,index});
		}
		private void dataGridView1_EditingControlShowing(object sender,DataGridViewEditingControlShowingEventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"hcchRUnsrd",new object[]{this,sender,e});
		}
		private void dataGridView1_CellValueChanged(object sender,DataGridViewCellEventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"JeY#YUnsrd",new object[]{this,sender,e});
		}
		private void dataGridView1_CellValidating(object sender,DataGridViewCellValidatingEventArgs e){
			// The handler passes the live event arguments object, so a Cancel the engine sets on
			// it keeps the user in the cell.
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"rhcNiUnsrd",new object[]{this,sender,e});
		}
		private void dataGridView1_CellEnter(object sender,DataGridViewCellEventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"h[uZ^Unsrd",new object[]{this,sender,e});
		}
		private void _Set_dataGridViewCellStyle(object sender,DataGridViewCellEventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"ol$Y(Unsrd",new object[]{this,sender,e});
		}
		private void _Set_ComboBoxHostEditingControl(int row,int column){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"Cp0\\5Unsrd",new object[]{this,row,column});
		}
		private void numericUpDown3_ValueChanged(object sender,EventArgs e){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"bRUGHUnsrd",new object[]{this,sender,e});
		}
		private void form1_FormClosing(object sender,CancelEventArgs e){
			// Takes CancelEventArgs, the base class of FormClosingEventArgs, so it can serve as a
			// FormClosing handler, and a Cancel set on e can stop the close.
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"-`a)AUnsrd",new object[]{this,sender,e});
		}
		private void _Set_SplitterDistance(int first,int second){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"p8OmdUnsrd",new object[]{this,first,second});
		}
		/// <summary>
		/// The busy flag is read and written directly, with no engine call.
		/// </summary>
		public bool GetIsBusy(){
			return bool_Operating;
		}
		public void SetIsBusy(bool value){
			bool_Operating=value;
		}
		protected override void Dispose(bool disposing){
			// No other C# runs here, so releasing components and the base Form cleanup both rest
			// on the engine routine, which receives disposing after the form.
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"n>`=_Unsrd",new object[]{this,disposing});
		}
		private void ApplyLayout(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"#M,]KUnsrd",new object[]{this});
		}
		private static void InitializeStrings(ref string fsClock,ref string wwtJump0,ref string wwtJump1,ref string wwtJump2,ref string wwtJump31,ref string fwtJump0,ref string fwtJump12,ref string fwtJump16,ref string fwtJump19,ref string fwtJump2,ref string fwtJump25){
			// Each by-ref string is copied into args in parameter order, so args[0] is fsClock and
			// args[10] is fwtJump25.
			object[] args=new object[11]{fsClock,wwtJump0,wwtJump1,wwtJump2,wwtJump31,fwtJump0,fwtJump12,fwtJump16,fwtJump19,fwtJump2,fwtJump25};
			Invoker invoker=EngineProvider.GetEngine();
			Stream stream=EngineProvider.GetResourceStream();
			try{
				invoker.Execute(stream,"2m]<XUnsrd",args);
			}finally{
				// These indices must match the parameter list exactly; moving a parameter without
				// moving its index, for example args[4] for wwtJump31, would put a string into the
				// wrong field.
				fsClock=(string)args[0];
				wwtJump0=(string)args[1];
				wwtJump1=(string)args[2];
				wwtJump2=(string)args[3];
				wwtJump31=(string)args[4];
				fwtJump0=(string)args[5];
				fwtJump12=(string)args[6];
				fwtJump16=(string)args[7];
				fwtJump19=(string)args[8];
				fwtJump2=(string)args[9];
				fwtJump25=(string)args[10];
			}
		}
		/// <summary>
		/// Called from the constructor after InitializeStrings, and passes only the form to the
		/// engine.
		/// </summary>
		private void InitializeComponent(){
			EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"=gFj$Unsrd",new object[]{this});
		}
}
