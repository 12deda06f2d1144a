create table Activation_table (activation_status int);
insert into Activation_table values (0);
