/*
 * Loads every row of tUserGroup as a UserGroup when it is constructed. It also makes new, empty
 * groups that are marked as created by the requesting client and added to the list.
 */
using System;

using cashDESKi;

namespace cashDESKServer
{
    internal class UserGroupList : DBOList, IUserGroupList
    {
        public UserGroupList(DBO parent)
            : base(parent)
        {
            Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get { return "tUserGroup"; }
        }

        protected override void Init(System.Data.Odbc.OdbcDataReader reader)
        {
            AddChild(new UserGroup(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_USERGROUPLIST_UPDATE);
        }

        #region IUserGroupList Methoden

        public override IDBO CreateElement(Guid clientID)
        {
            UserGroup group = new UserGroup(this);
            group.SetCreated(clientID);
            this.AddChild(group);
            return group;
        }

        #endregion
    }
}
