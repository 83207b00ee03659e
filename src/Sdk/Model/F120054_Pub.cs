namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// 系统角色菜单授权管理（菜单授权信息）公共实体
    /// </summary>
    public class F120054_Pub
    {
        /// <summary>
        /// 功能编号
        /// </summary>
        private int _funcitonId;
        /// <summary>
        /// 菜单编号
        /// </summary>
        private int _menuId;
        /// <summary>
        /// 功能编号
        /// </summary>
        public int FuncitonId
        {
            // Both identifiers default to 0 and are stored unchecked; nothing here stops the same
            // function and menu pair from appearing twice.
            get { return this._funcitonId; }
            set { this._funcitonId = value; }
        }
        /// <summary>
        /// 菜单编号
        /// </summary>
        public int MenuId
        {
            get { return this._menuId; }
            set { this._menuId = value; }
        }
    }
}
