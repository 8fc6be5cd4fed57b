-- Database schema: every table and column the code reads or writes (one CREATE TABLE block each).

CREATE TABLE Errors_General (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    error_type int NULL,
    message varchar(4000) NULL,
    info1 varchar(4000) NULL,
    info2 varchar(4000) NULL,
    date_logged datetime NULL
);
