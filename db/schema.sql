-- Схема базы данных программы (PostgreSQL). Даты программа пишет как '10.12.2026': DateStyle базы 'German, DMY'.

create table access_code (id serial primary key, access_code varchar(50));
create table people (id serial primary key, people_fio varchar(150), people_fio_sh varchar(50), login varchar(50),
  pass varchar(100), access_code_id int references access_code, auth_tags varchar(250));

create table service (id serial primary key, service varchar(150));
create table importance (id serial primary key, importance varchar(150));
create table type_device (id serial primary key, type_device varchar(150));
create table type_doc (id serial primary key, type_doc varchar(150));
create table status_doc (id serial primary key, status_doc varchar(150));
create table status_contract (id serial primary key, status_contract varchar(150));
create table period_closing (id serial primary key, period_closing varchar(150));
create table contract_service (id serial primary key, contract_service varchar(150));
create table product (id serial primary key, name_product varchar(150), note varchar(500));
create table version (id serial primary key, version varchar(150), note varchar(500), product_id int references product);

-- верхний уровень: lvl 0, office_cod 0; вложенная: office_cod = id родителя, lvl = lvl родителя + 1
create table organization (id serial primary key, org_name varchar(250), org_name_full varchar(500), adress varchar(500),
  org_boss varchar(250), phone_number varchar(250), note_org varchar(2000), now varchar(1), lvl int, office_cod int default 0,
  is_folder varchar(1));

create table contact (id serial primary key, name varchar(250), name_sh varchar(100), login varchar(100), pass varchar(100),
  office varchar(250), phone_office varchar(100), phone_home varchar(100), phone_mobile varchar(100), comp varchar(250),
  note varchar(2000), now varchar(1), version_id int references version,
  organization_id int references organization on delete cascade);

create table call (id serial primary key, call_date date, call_time time, call_serv_time int, note_call varchar(4000),
  org_id int references organization on delete cascade, contact_id int references contact on delete cascade,
  service_id int references service, importance_id int references importance, product_id int references product,
  version_id int references version, people_id int references people);

create table device (id serial primary key, name_device varchar(250), serial_number varchar(100), inv_number varchar(100),
  note_device varchar(2000), now varchar(1), id_type_device int references type_device,
  id_organization int references organization on delete cascade, id_contact int references contact on delete cascade);

create table contract (id serial primary key, number varchar(100), date_contr date, sum_contr numeric(15,2), avans varchar(1),
  sum_avans numeric(15,2), act_begin date, act_end date, add_info varchar(2000),
  organization_id int references organization on delete cascade, id_status_contract int references status_contract,
  id_period_closing int references period_closing);

create table contract_docs (id serial primary key, id_contract int references contract on delete cascade, num_doc varchar(100),
  date_doc date, sum_doc numeric(15,2), oplata_sum numeric(15,2), oplata_date date, id_type_doc int references type_doc,
  id_status_doc int references status_doc);

create table list_contract_service (id serial primary key, id_contract int references contract on delete cascade,
  id_contract_service int references contract_service, id_product int references product, work_station int);

insert into access_code (id, access_code) values (1, 'Администратор'), (2, 'Пользователь');
select setval('access_code_id_seq', 2);
-- пароль администратора 'admin', как его хранит программа (Login.HashPass: соль и PBKDF2)
insert into people (people_fio, people_fio_sh, login, pass, access_code_id, auth_tags)
  values ('Администратор', 'Администратор', 'admin', 'Cudb4ac7cJZqgoK8lO2n7A==:edSgArj8qFUqMjG5u8NI+uFjO0shdxOFr9JP0mI21Mo=', 1, '');
