/*
 * Designer that decides which resize handles and moves the design surface offers for its control,
 * based on the control's AutoSize property.
 */
using System.Windows.Forms.Design;
using System.Security.Permissions;
using System.ComponentModel;
namespace DllSetupViewMan
{
    //Contorl를 affet시키는 elements를 지정할때 사용
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    internal class ScrollBarControlDesigner : ControlDesigner
    {
        /// <summary>
        /// When AutoSize is true, only move and top/bottom sizing are allowed. When false, left and
        /// right sizing are added. When the component has no AutoSize property, the base rules are
        /// returned unchanged.
        /// </summary>
        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules selectionRules = base.SelectionRules;
                PropertyDescriptor autoSizeProp = TypeDescriptor.GetProperties(Component)["AutoSize"];
                if (autoSizeProp != null)
                {
                    // The cast assumes AutoSize is a bool; a property of another type would throw
                    // here.
                    bool autoSize = (bool)autoSizeProp.GetValue(Component);
                    if (autoSize == true)
                        selectionRules = SelectionRules.Visible | SelectionRules.Moveable
                            | SelectionRules.TopSizeable | SelectionRules.BottomSizeable;
                    else
                        selectionRules = SelectionRules.Visible | SelectionRules.Moveable
                            | SelectionRules.TopSizeable | SelectionRules.BottomSizeable
                                | SelectionRules.LeftSizeable | SelectionRules.RightSizeable;
                }
                return selectionRules;

            }
        }
    }
}
