-- Demo data loaded by start.sh (not by the tests): one shop and its owner account to log in with,
-- admin / 123456. The password is kept as the MD5 hash that the login sends.
INSERT IGNORE INTO `pt_systemshop` (`ShopCodeNo`, `ShopName`) VALUES ('D001', '演示店');
INSERT IGNORE INTO `pt_sysusers` (`UserAccount`, `Pwd`, `TrueName`, `DeptName`, `ShopCodeNo`, `IsRemPwd`, `IsLock`, `IsAdmin`, `IsNotFree`)
  VALUES ('admin', 'e10adc3949ba59abbe56e057f20f883e', '店主', '管理', 'D001', 0, 0, 1, 0);
