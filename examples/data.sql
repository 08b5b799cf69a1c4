-- The example's rows: users, system parameters, companies with coordinates, styles, products and
-- trade rows. Load after db/schema.sql.
insert into dictuser values (1, 'admin', '123456', '管理员'), (2, 'user1', '111111', '张三');
insert into dictrole values (1, '管理员'), (2, '操作员');
insert into relateuser_userrole values (1, 1, 1), (2, 2, 2);
insert into dictfunctiongroup values (1, '地图'), (2, '统计');
insert into dictfunction values (1, 1, '地图浏览'), (2, 2, '销量统计');
insert into relaterole_functiongroup values (1, 1, 1), (2, 1, 2);
insert into relaterole_functiongroupdetail values (1, 1, 1, 1), (2, 1, 2, 2);
-- workspace paths are taken from the program's folder
insert into dictsyspara values
  (8001, '全国地图', 'maps/china.xml'), (8005, '鹰眼地图', 'maps/eye.xml'),
  (8006, '中心经度', '102.71'), (8007, '中心纬度', '25.04'),
  (8008, '全省地图', 'maps/province.xml'), (8101, '人口地图', 'maps/population.xml'),
  (9003, '初始缩放', '800000');
insert into relaterole_rolesyspara values (1, 1, 8001);

insert into dictdept values (1, '市场部'), (2, '物流部');
insert into dictcompanyparent values (1, '曲靖烟草'), (2, '玉溪烟草');
insert into dictcompany values
  (1, 1, 1, 2, '曲靖麒麟店', 103.80, 25.49), (2, 1, 1, 1, '曲靖沾益店', 103.82, 25.60),
  (3, 2, 2, 1, '玉溪红塔店', 102.54, 24.35), (4, 2, 1, 2, '大理下关店', 100.23, 25.59),
  (5, 1, 2, 3, '昭通昭阳店', 103.72, 27.34), (6, 2, 1, 3, '新开门店', null, null);
insert into gisotherstyle values (1, 2, '辐射线', 'Red', 1), (2, 1, '线路', 'Blue', 2);
insert into dictattrib values (1, '零售'), (2, '批发');
insert into dictbasic values (1, '城市'), (2, '农村');

insert into dictdriver values (1, '李四', null), (2, '王五', null);
insert into dictcar values (1, '云A12345', 1, null), (2, '云A23456', 1, null), (3, '云D11111', 2, null);
insert into 线路 values (1, '昆明-玉溪'), (2, '昆明-曲靖');
insert into 轨迹周期 values (1, '一周', 7), (2, '一月', 30);
insert into relaterole_carroute values (1, 1, 1, 1), (2, 1, 2, 2);

insert into dictsmokebrand values
  ('1001', 'HH01', '红河(软甲)', 'G01', '红河', 'F01', '红河卷烟厂', 'K1'),
  ('1002', 'HH02', '红河(硬)', 'G01', '红河', 'F01', '红河卷烟厂', 'K1'),
  ('1003', 'HH03', '红河道', 'G02', '红河道', 'F01', '红河卷烟厂', 'K2'),
  ('2001', 'YY01', '云烟(紫)', 'G03', '云烟', 'F02', '昆明卷烟厂', 'K1'),
  ('2002', 'YY02', '云烟(软珍品)', 'G03', '云烟', 'F02', '昆明卷烟厂', 'K2'),
  ('3001', 'YX01', '玉溪(软)', 'G04', '玉溪', 'F03', '玉溪卷烟厂', 'K1');
insert into sum_com_smo_tra values
  (1, 202611, '1001', 120), (2, 202611, '1001', 80), (3, 202611, '1002', 150), (4, 202611, '2001', 300),
  (5, 202611, '2002', 90), (6, 202611, '3001', 210), (7, 202610, '1003', 60);
