// Replacement for FileDialogExtend.MyFileDialog, an extended file dialog that no registry
// serves: only what MELVOROMain calls, with the Windows Forms OpenFileDialog doing the work.
using System.Windows.Forms;

namespace FileDialogExtend
{
    public class MyFileDialog
    {
        /// <summary>The file the user picked; the import takes its folder.</summary>
        public string FileDlgFileName;

        public DialogResult ShowDialog()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "请选择工程文件夹中的文件";
                dlg.Filter = "测点数据文件 (*.VMI)|*.VMI|所有文件 (*.*)|*.*";
                DialogResult dr = dlg.ShowDialog();
                FileDlgFileName = dlg.FileName;
                return dr;
            }
        }
    }
}
