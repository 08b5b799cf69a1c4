-- The tables and the view that ClassBasic's SQL names, in their plainest working form (PostgreSQL).

-- Permissions (csBasic.getFunctionInfo)
create table dictfunctiongroup (nofunctiongroup int primary key, cfunctiongroupname varchar(50));
create table dictfunction (nofunction int primary key, nofunctiongroup int, cfunctionname varchar(50));
create table relaterole_functiongroupdetail (noid int primary key, norole int, nofunctiongroup int, nofunction int);
create table dictrole (norole int primary key, crolename varchar(50));
create table relaterole_functiongroup (noid int primary key, norole int, nofunctiongroup int);
create table dictuser (nouser int primary key, cloginname varchar(30) not null unique, cpassword varchar(30), cusername varchar(30));
create table relateuser_userrole (noid int primary key, nouser int, norole int);
create table dictsyspara (nosyspara int primary key, cparaname varchar(50), cparavalue varchar(200));
create table relaterole_rolesyspara (noid int primary key, norole int, nosyspara int);

-- Customers (csBasic.getCompany, getCompanyItem, getClientAttrib)
create table dictdept (nodept int primary key, cdeptname varchar(50));
create table dictcompanyparent (noparent int primary key, cparentname varchar(50), bphoto bytea);
create table dictcompany (nocompany int primary key, noparent int, nodept int, iorder int, ccompanyname varchar(50),
    nlongitude double precision, nlatitude double precision);
-- ikind 2: the radiate lines; ccolor is a colour name
create table gisotherstyle (nostyle int primary key, ikind int, cstylename varchar(50), ccolor varchar(30), iwidth int);
create table dictattrib (noattrib int primary key, cattribname varchar(50));
create table dictbasic (nobasic int primary key, cbasicname varchar(50));

-- Drivers, cars and routes (csBasic.updatePhoto, getRoute, getCarTradeDate, ...)
create table dictdriver (nodriver int primary key, cdrivername varchar(30), bphoto bytea);
create table dictcar (nocar int primary key, ccarno varchar(20), nocargroup int, bcarphoto bytea);
create table 线路 (noroute int primary key, croutename varchar(50));
create table 轨迹周期 (noperiod int primary key, cperiodname varchar(50), idays int);
create table relaterole_carroute (noid int primary key, norole int, nocar int, noroute int);
create view uv_gps_cargroupcount as select nocargroup, count(*) as icarcount from dictcar group by nocargroup;

-- Products and their monthly trade (UCSmokeTree)
create table dictsmokebrand (item_id varchar(20) primary key, item_code varchar(20), item_name varchar(50),
    itemgr_id varchar(20), itemgr_name varchar(50), fact_id varchar(20), factory varchar(50), item_kind_id varchar(20));
create table sum_com_smo_tra (noid int primary key, bal_month int, item_id varchar(20), nqty numeric(12,2));
