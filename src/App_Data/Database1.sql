CREATE TABLE Users (
  id INTEGER PRIMARY KEY,
  username text NOT NULL,
  password text NOT NULL,
  full_name text,
  display_name text,
  address text,
  postcode text,
  phone text,
  emergency_contact_no text,
  NI_number text,
  tax_code text,
  pay_rate decimal,
  notes text,
  role text
);
