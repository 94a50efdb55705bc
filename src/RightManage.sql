CREATE TABLE [Operator] (操作员ID PRIMARY KEY, 操作员名称, 密码, 操作员类别);
CREATE TABLE [Role] (角色ID PRIMARY KEY, 角色名称);
CREATE TABLE [Right] (权限ID PRIMARY KEY, 权限名称, 权限类别);
CREATE TABLE [OperatorRole] (操作员ID, 角色ID);
CREATE TABLE [OperatorRight] (操作员ID, 权限ID);
CREATE TABLE [RoleRight] (角色ID, 权限ID);
INSERT INTO [Right] VALUES ('FrmQ_Operator', '操作员', '菜单'), ('Frm_Role', '角色', '菜单'), ('Frm_Right', '权限', '菜单'),
  ('Frm_RoleRight', '角色权限', '菜单'), ('Frm_OperatorRight', '操作员权限', '菜单');
INSERT INTO [Operator] VALUES ('admin', '管理员', '', '');
INSERT INTO [OperatorRight] SELECT 'admin', 权限ID FROM [Right];
