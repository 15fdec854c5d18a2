-- Gate database for PostgreSQL 15. Dates are Gregorian here; the program shows them in the Persian calendar.
create table if not exists salons (
   salon_id serial primary key,
   title text not null
);
create table if not exists members (
   member_id serial primary key,
   first_name text not null default '',
   last_name text not null default '',
   card_id text unique,
   enabled boolean not null default true,
   shop_enabled boolean not null default true,
   balance numeric not null default 0, -- positive: the member owes; negative: credit
   insurance_expiration date,
   picture bytea
);
create table if not exists plannings (
   planning_id serial primary key,
   salon_id int not null references salons,
   title text not null default '',
   sport text not null default '',
   coach text not null default '',
   space int not null default 0, -- hours one session covers; each further full span uses another session
   max int not null, -- entries a week
   day_checker boolean not null default false, -- one visit a day
   allocate_lock boolean not null default false
);
create table if not exists time_tables (
   time_table_id serial primary key,
   planning_id int not null references plannings on delete cascade,
   day_of_week int not null check (day_of_week between 0 and 6), -- System.DayOfWeek: 0 Sunday .. 6 Saturday
   start_time time not null,
   end_time time not null
);
create table if not exists registers (
   register_id serial primary key,
   member_id int not null references members,
   planning_id int not null references plannings,
   number int not null, -- sessions bought; sessions left = number less the register's rollcalls
   start_date date not null,
   date_out date not null,
   log_date date not null -- from this date on, debt refuses entry
);
create table if not exists rollcalls (
   rollcall_id serial primary key,
   register_id int not null references registers on delete cascade,
   date date not null,
   login_time time not null,
   logout_time time not null default '00:00:00' -- 00:00:00 while the member is inside
);
create index if not exists rollcalls_register on rollcalls (register_id, date);
create table if not exists lockers (
   lock_id serial primary key,
   salon_id int not null references salons,
   number int not null,
   port text not null default '', -- serial port name
   address int not null default 0,
   relay int not null default 0,
   enabled boolean not null default true
);
create table if not exists lock_histories (
   history_id serial primary key,
   lock_id int not null references lockers,
   member_id int not null references members,
   delivery_date date not null,
   delivery_time time not null,
   return_date date, -- null while the member holds the locker
   return_time time
);
create unique index if not exists lock_histories_open on lock_histories (lock_id) where return_date is null;
create table if not exists users (
   user_id serial primary key,
   username text not null unique,
   password text not null
);
create table if not exists activities (
   activity_id serial primary key,
   user_id int references users,
   details text,
   date date not null,
   time time not null,
   table_name text,
   recorded_id numeric,
   type int not null -- Log.LogType: 0 Open
);
create table if not exists fingerprints (
   fingerprint_id serial primary key,
   member_id int not null references members on delete cascade,
   data text not null -- template as Base64 text
);
insert into users (username, password) values ('admin', 'admin') on conflict (username) do nothing;
