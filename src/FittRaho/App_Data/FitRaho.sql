create table Exercise (muscle text, name text, image1 text, image2 text, video text);
