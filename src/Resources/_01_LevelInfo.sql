-- Run split at every semicolon, all in one transaction: no semicolon inside a text, and none
-- after the last statement (a blank last piece fails inside the transaction).
CREATE TABLE IF NOT EXISTS levelinfo (
    SATELLITE TEXT,
    COUNTRY TEXT,
    CITY TEXT,
    ANTENNASIZE REAL,
    LVL_OUTBOUND_OPTIMAL REAL,
    LVL_OUTBOUND_COMM REAL,
    LVL_OUTBOUND_ACPT REAL,
    LVL_INBOUND_OPTIMAL REAL,
    LVL_INBOUND_COMM REAL,
    LVL_INBOUND_ACPT REAL
);
INSERT INTO levelinfo (SATELLITE, COUNTRY, CITY, ANTENNASIZE, LVL_OUTBOUND_OPTIMAL, LVL_OUTBOUND_COMM, LVL_OUTBOUND_ACPT, LVL_INBOUND_OPTIMAL, LVL_INBOUND_COMM, LVL_INBOUND_ACPT) VALUES
('Eutelsat 7A', 'Belgium', 'Brussels', 0.9, 10.5, 8.5, 7.0, 9.5, 7.5, 6.0),
('Eutelsat 7A', 'Belgium', 'Brussels', 1.2, 11.0, 9.0, 7.5, 10.0, 8.0, 6.5),
('Eutelsat 7A', 'Belgium', 'Antwerp', 0.9, 10.5, 8.5, 7.0, 9.5, 7.5, 6.0),
('Eutelsat 7A', 'Belgium', 'Antwerp', 1.2, 11.0, 9.0, 7.5, 10.0, 8.0, 6.5),
('Eutelsat 7A', 'France', 'Paris', 0.9, 10.0, 8.0, 6.5, 9.0, 7.0, 5.5),
('Eutelsat 7A', 'France', 'Paris', 1.2, 10.5, 8.5, 7.0, 9.5, 7.5, 6.0),
('Eutelsat 7A', 'France', 'Lyon', 1.2, 10.5, 8.5, 7.0, 9.5, 7.5, 6.0),
('Eutelsat 7A', 'Cameroon', 'Douala', 1.2, 9.5, 8.0, 6.5, 8.5, 7.0, 5.5),
('Eutelsat 7A', 'Cameroon', 'Douala', 1.8, 12.0, 10.0, 8.5, 11.0, 9.0, 7.5),
('Eutelsat 7A', 'Cameroon', 'Yaounde', 1.8, 12.0, 10.0, 8.5, 11.0, 9.0, 7.5),
('Hispasat 30W-5', 'Spain', 'Madrid', 0.9, 11.5, 9.5, 8.0, 10.5, 8.5, 7.0),
('Hispasat 30W-5', 'Spain', 'Madrid', 1.2, 12.5, 10.5, 9.0, 11.5, 9.5, 8.0),
('Hispasat 30W-5', 'Spain', 'Seville', 1.2, 12.0, 10.0, 8.5, 11.0, 9.0, 7.5),
('Hispasat 30W-5', 'Morocco', 'Casablanca', 1.2, 11.0, 9.0, 7.5, 10.0, 8.0, 6.5),
('Hispasat 30W-5', 'Morocco', 'Casablanca', 1.8, 13.5, 11.5, 10.0, 12.5, 10.5, 9.0),
('Intelsat 10-02', 'Norway', 'Oslo', 1.2, 9.0, 7.5, 6.0, 8.0, 6.5, 5.0),
('Intelsat 10-02', 'Norway', 'Oslo', 1.8, 11.5, 9.5, 8.0, 10.5, 8.5, 7.0)
