-- The ZIP code table that ZipCodeDataProvider reads and writes through the settings' SQL.
CREATE TABLE IF NOT EXISTS zipcode (
    zip   VARCHAR(10) PRIMARY KEY,
    city  VARCHAR(64) NOT NULL,
    state CHAR(2)     NOT NULL
);
