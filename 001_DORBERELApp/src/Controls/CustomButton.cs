using Xamarin.Forms;

namespace DORBEREL.App.Controls
{
    /// <summary>
    /// 能设置的
    /// </summary>
    public class CustomButton : Button
    {
        #region Property
        /// <summary>
        /// Plain field, not a bindable property, so changing it does not notify or trigger layout.
        /// </summary>
        public int BtnTag; 
        /// <summary>
        /// 选中颜色
        /// </summary>
        /// <value>The select color.</value>
        public Color selectColor{ get; set; }


          /// <summary>
          /// 选中状态
          /// </summary>
          /// <value><c>true</c> if is selected; otherwise, <c>false</c>.</value>
          public bool isSelected{ get; set; }

        #endregion

       
    }
}
